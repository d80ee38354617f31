/*
 * Builds a declaration object tree from a flat map of field codes to strings and serializes it to
 * XML, and can also recompute the derived amounts of an existing XML declaration. Construct stores
 * the map in an instance field, then fills the header, the subject, the detailed items and, when
 * the purpose value equals 2, an ORD-ZU attachment. Every read from the map goes through GetValue,
 * which passes the raw string to a ValueDataTypeConverter. After all inputs are copied,
 * SumUpFields overwrites P_55–P_66, P_143–P_154 and P_167–P_178 from other items, clamping each
 * result at zero, and XmlCreator turns the tree into an XmlDocument. The XmlDocument overload of
 * SumUpFields uses only the XmlCreator, so it needs no earlier Construct call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.TaxDeclarationForms.Pit4R_3.Wersja1
{
    /// <summary>
    /// Keeps one converter and one XML creator for its whole lifetime, plus the field map of the
    /// current Construct call. The builder methods below only read that map and never change it.
    /// </summary>
    class DeclarationConstructor
    {
        /// <summary>
        /// Turns raw field strings into typed values. It is built from the form type given to the
        /// constructor, and every GetValue call relies on it both for parsing and for what a
        /// missing field becomes.
        /// </summary>
        private ValueDataTypeConverter valueConverter;

        /// <summary>
        /// Set at the start of each Construct call and read by every GetValue. It is null until the
        /// first Construct, so the field-reading helpers must not run before then. One instance
        /// holds only one map at a time, so overlapping Construct calls on a shared instance would
        /// read each other's fields.
        /// </summary>
        private Dictionary<string, string> taxDeclarationFields;
        /// <summary>
        /// Converts between the Deklaracja object tree and XmlDocument in both directions.
        /// Construct uses one direction, and the XmlDocument overload of SumUpFields uses both.
        /// </summary>
        private XmlCreator<Deklaracja> xmlCreator;


        /// <summary>
        /// Creates both helpers up front. The field map is not passed here but on each Construct
        /// call, so one instance can build several declarations one after another.
        /// </summary>
        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            this.valueConverter = new ValueDataTypeConverter(formType);
            this.xmlCreator = new XmlCreator<Deklaracja>(true);
        }


        /// <summary>
        /// Returns a new XML declaration filled from the given field map. The map is kept by
        /// reference for the duration of the call, not copied.
        /// </summary>
        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            // Must come before any section builder runs, because they all read through GetValue,
            // which looks keys up in this field.
            this.taxDeclarationFields = taxDeclarationFields;
            Deklaracja declaration = new Deklaracja();

            // The header is built first because its purpose value decides below whether an
            // attachment is added.
            declaration.Naglowek = this.Naglowek();
            declaration.Podmiot1 = this.Podmiot1();
            // Items are copied here as given, including P_55–P_66, P_143–P_154 and P_167–P_178.
            // Those inputs are replaced by SumUpFields below.
            declaration.PozycjeSzczegolowe = this.PozycjeSzczegolowe();

            // Only a purpose value of exactly 2 adds the ORD-ZU attachment. Any other value leaves
            // Zalaczniki as the new Deklaracja had it.
            if (declaration.Naglowek.CelZlozenia.Value == 2)
            {
                // The attachment container is created here because only this branch needs it, and
                // the ORD-ZU object is hung beneath it.
                declaration.Zalaczniki = new DeklaracjaZalaczniki();
                declaration.Zalaczniki.Zalacznik_ORDZU = this.WypelnijOrdZu();
            }

            // Runs after every input item is in place, so the sums see the final source values. If
            // it ran before PozycjeSzczegolowe were assigned, the later assignment would replace
            // the computed results.
            this.SumUpFields(declaration);

            // Serialization is the last step, so the XML carries the summed values rather than the
            // raw inputs for the derived items.
            return this.xmlCreator.Create(declaration);
        }

        /// <summary>
        /// Recomputes the derived fields of an existing declaration by deserializing it, running
        /// the same summing as Construct, and serializing again. It reads no map fields, so it
        /// works on a fresh instance with no Construct call. Source items whose Specified flag is
        /// false after loading count as zero.
        /// </summary>
        public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
        {
            // No exception handling is done here, so any failure to turn the document into a
            // Deklaracja comes straight out of this method.
            Deklaracja declaration = this.xmlCreator.Create(xmlDeclaration);
            this.SumUpFields(declaration);

            return this.xmlCreator.Create(declaration);
        }


        /// <summary>
        /// Looks the code up in the current field map. TryGetValue leaves value null when the key
        /// is absent, so a missing field reaches the converter as null, and the converter alone
        /// decides what that becomes for T. Calling this before Construct has set the map throws a
        /// NullReferenceException.
        /// </summary>
        private T GetValue<T>(string fieldName)
        {
            string value = null;
            this.taxDeclarationFields.TryGetValue(fieldName, out value);

            return this.valueConverter.GetValue<T>(fieldName, value);
        }

        /// <summary>
        /// Does the same lookup but also hands a fallback to the converter. The call sites use it
        /// to supply the year, country, subject type and purpose defaults, and to pass null for the
        /// optional item amounts.
        /// </summary>
        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string value = null;
            this.taxDeclarationFields.TryGetValue(fieldName, out value);

            return this.valueConverter.GetValue<T>(fieldName, value, defaultValue);
        }


        /// <summary>
        /// Builds the header. Rok comes from P004, KodUrzedu from P005 and CelZlozenia from P006,
        /// while the form code object and the variant are fixed and not read from the map.
        /// </summary>
        private TNaglowek Naglowek()
        {
            TNaglowek naglowek = new TNaglowek();

            naglowek.KodFormularza = this.KodFormularza();
            // Fixed value, independent of the field map.
            naglowek.WariantFormularza = (sbyte)3;
            // The fallback comes from the local clock at call time, so the same input map can give
            // a different Rok when built in a different calendar year. The int is stored as its
            // decimal text.
            naglowek.Rok = this.GetValue<int>("P004", DateTime.Now.Year - 1).ToString();

            // The empty-string fallback makes a missing code reach the prefixing step as "" rather
            // than null. It then becomes the bare "Item" and is parsed like any other code.
            string kodUrzedu = this.GetValue<string>("P005", "");

            // Both the prefixing and the parse are inside the try. A null code
            // (NullReferenceException from StartsWith) and a code with no matching enum member
            // (ArgumentException from Enum.Parse) are both swallowed, and KodUrzedu keeps whatever
            // a new TNaglowek held.
            try
            {
                // Enum.Parse here is given member names that begin with Item. A bare code such as
                // 1234 becomes Item1234 before parsing, while a value that already has the prefix
                // passes through unchanged.
                if(!kodUrzedu.StartsWith("Item"))
                {
                    kodUrzedu = "Item" + kodUrzedu;
                }

                // This Enum.Parse overload is case-sensitive, so the text must match a member name
                // exactly. Enum.Parse would read a purely numeric string as an underlying value,
                // but after prefixing the text is never purely numeric.
                naglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), kodUrzedu);
            }
            catch { }

            // The value set here is what Construct checks against 2 to decide whether to attach
            // ORD-ZU.
            naglowek.CelZlozenia = this.CelZlozenia();
                
            return naglowek;
        }

        /// <summary>
        /// Fills the subject block. P007 chooses which identifier type goes into Item, and P009
        /// chooses between a Polish and a foreign address.
        /// </summary>
        private DeklaracjaPodmiot1 Podmiot1()
        {
            DeklaracjaPodmiot1 podmiot1 = new DeklaracjaPodmiot1();
            // Defaults to 1 when absent, so a map without P007 takes the
            // IdentyfikatorOsobyNiefizycznej branch.
            int opcjaPodatnika = this.GetValue<int>("P007", 1);

            // Only 1 and 2 are recognized. Any other value, for example 3, leaves podmiot1.Item
            // unset, while the address below is still filled.
            if (opcjaPodatnika == 1)
            {
                podmiot1.Item = this.IdentyfikatorOsobyNiefizycznej();
            }
            else if (opcjaPodatnika == 2)
            {
                // P008_1 and P008_2 are read by both identifier builders with different roles:
                // Nazwisko and ImiePierwsze here, PelnaNazwa and REGON in the other. The same map
                // keys therefore change meaning with P007.
                podmiot1.Item = this.IdentyfikatorOsobyFizycznej();
            }

            TPodmiotDowolnyAdresZamieszkaniaSiedziby adresZamieszkaniaSiedziby = new TPodmiotDowolnyAdresZamieszkaniaSiedziby();
            // Defaults to "PL", so an absent country selects the Polish address.
            string kodKraju = this.GetValue<string>("P009", "PL");

            // The test is case-sensitive and loose. "PL" and any text containing "POLSKA" match,
            // and so does anything starting with PL such as "PLX", while "pl" or "DE" go to the
            // foreign branch.
            if (kodKraju.StartsWith("PL") || kodKraju.Contains("POLSKA"))
            {
                adresZamieszkaniaSiedziby.Item = this.AdresPolski();
            }
            else
            {
                // AdresZagraniczny reads P009 again itself rather than reusing kodKraju, so it
                // sees the converted value without the "PL" fallback.
                adresZamieszkaniaSiedziby.Item = this.AdresZagraniczny();
            }

            podmiot1.AdresZamieszkaniaSiedziby = adresZamieszkaniaSiedziby;

            return podmiot1;
        }

        /// <summary>
        /// Copies items P019–P179 one by one using a single pattern: read as a nullable, assign
        /// only when present, and for most decimal items record presence in the matching Specified
        /// flag. Nothing is derived here; all sums are left to SumUpFields.
        /// </summary>
        private PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            // These two locals are reused for every item. Each block overwrites them before
            // testing, so no value carries over from one item to the next.
            int? intValue;
            decimal? decimalValue;

            PozycjeSzczegolowe pozycjeSzczegolowe = new PozycjeSzczegolowe();

            // P019–P024 are read as numbers but stored as text via ToString. For example, an input
            // that converts to 42 is written as "42", whatever digits the map held. These items
            // have no Specified flag.
            intValue = this.GetValue<int?>("P019", null);

            if (intValue != null)
            {
                pozycjeSzczegolowe.P_19 = intValue.Value.ToString();
            }

            intValue = this.GetValue<int?>("P020", null);

            if (intValue != null)
            {
                pozycjeSzczegolowe.P_20 = intValue.Value.ToString();
            }

            intValue = this.GetValue<int?>("P021", null);

            if (intValue != null)
            {
                pozycjeSzczegolowe.P_21 = intValue.Value.ToString();
            }

            intValue = this.GetValue<int?>("P022", null);

            if (intValue != null)
            {
                pozycjeSzczegolowe.P_22 = intValue.Value.ToString();
            }

            intValue = this.GetValue<int?>("P023", null);

            if (intValue != null)
            {
                pozycjeSzczegolowe.P_23 = intValue.Value.ToString();
            }

            intValue = this.GetValue<int?>("P024", null);

            if (intValue != null)
            {
                pozycjeSzczegolowe.P_24 = intValue.Value.ToString();
            }

            // From P025 onward, amounts are decimals with a Specified flag set to whether a value
            // was found. Under the XmlSerializer "...Specified" convention a false flag leaves the
            // element out of the XML, and SumUpFields reads an unspecified item as 0.
            decimalValue = this.GetValue<decimal?>("P025", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_25 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_25Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P026", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_26 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_26Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P027", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_27 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_27Specified = decimalValue != null;


            decimalValue = this.GetValue<decimal?>("P028", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_28 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_28Specified = decimalValue != null;


            decimalValue = this.GetValue<decimal?>("P029", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_29 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_29Specified = decimalValue != null;


            decimalValue = this.GetValue<decimal?>("P030", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_30 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_30Specified = decimalValue != null;


            // P031–P036 follow the same int-to-text pattern as P019–P024, and none of them enters
            // any sum.
            intValue = this.GetValue<int?>("P031", null);

            if (intValue != null)
            {
                pozycjeSzczegolowe.P_31 = intValue.Value.ToString();
            }

            intValue = this.GetValue<int?>("P032", null);

            if (intValue != null)
            {
                pozycjeSzczegolowe.P_32 = intValue.Value.ToString();
            }

            intValue = this.GetValue<int?>("P033", null);

            if (intValue != null)
            {
                pozycjeSzczegolowe.P_33 = intValue.Value.ToString();
            }

            intValue = this.GetValue<int?>("P034", null);

            if (intValue != null)
            {
                pozycjeSzczegolowe.P_34 = intValue.Value.ToString();
            }

            intValue = this.GetValue<int?>("P035", null);

            if (intValue != null)
            {
                pozycjeSzczegolowe.P_35 = intValue.Value.ToString();
            }

            intValue = this.GetValue<int?>("P036", null);

            if (intValue != null)
            {
                pozycjeSzczegolowe.P_36 = intValue.Value.ToString();
            }

            // P037–P042 feed P_61–P_66 in SumUpFields together with P049–P054, in the same way
            // that P025–P030 pair with P043–P048.
            decimalValue = this.GetValue<decimal?>("P037", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_37 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_37Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P038", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_38 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_38Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P039", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_39 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_39Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P040", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_40 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_40Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P041", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_41 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_41Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P042", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_42 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_42Specified = decimalValue != null;

            // P043–P054 are the second operands of the first sum stage. A negative value here
            // lowers the result, which is then clamped at zero.
            decimalValue = this.GetValue<decimal?>("P043", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_43 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_43Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P044", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_44 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_44Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P045", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_45 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_45Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P046", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_46 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_46Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P047", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_47 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_47Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P048", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_48 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_48Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P049", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_49 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_49Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P050", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_50 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_50Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P051", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_51 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_51Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P052", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_52 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_52Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P053", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_53 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_53Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P054", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_54 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_54Specified = decimalValue != null;

            // P055–P066 are read and stored here, but SumUpFields recomputes all twelve and
            // overwrites both the value and the Specified flag. Whatever the map holds for them
            // does not survive Construct.
            decimalValue = this.GetValue<decimal?>("P055", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_55 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_55Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P056", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_56 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_56Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P057", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_57 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_57Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P058", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_58 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_58Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P059", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_59 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_59Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P060", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_60 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_60Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P061", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_61 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_61Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P062", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_62 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_62Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P063", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_63 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_63Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P064", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_64 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_64Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P065", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_65 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_65Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P066", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_66 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_66Specified = decimalValue != null;

            // P067–P078 are subtracted in the second stage, with P067 going against P_143 and so
            // on up to P078 against P_154.
            decimalValue = this.GetValue<decimal?>("P067", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_67 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_67Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P068", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_68 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_68Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P069", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_69 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_69Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P070", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_70 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_70Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P071", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_71 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_71Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P072", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_72 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_72Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P073", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_73 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_73Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P074", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_74 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_74Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P075", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_75 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_75Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P076", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_76 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_76Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P077", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_77 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_77Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P078", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_78 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_78Specified = decimalValue != null;

            // P079–P090 are added one-to-one into P_143–P_154.
            decimalValue = this.GetValue<decimal?>("P079", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_79 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_79Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P080", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_80 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_80Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P081", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_81 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_81Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P082", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_82 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_82Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P083", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_83 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_83Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P084", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_84 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_84Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P085", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_85 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_85Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P086", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_86 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_86Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P087", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_87 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_87Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P088", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_88 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_88Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P089", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_89 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_89Specified = decimalValue != null;

            // P091–P094 are the only items of their range that are added, and only into
            // P_143–P_146. P095–P106 and P107–P118 are subtracted from P_143–P_154.
            decimalValue = this.GetValue<decimal?>("P090", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_90 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_90Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P091", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_91 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_91Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P092", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_92 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_92Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P093", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_93 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_93Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P094", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_94 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_94Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P095", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_95 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_95Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P096", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_96 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_96Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P097", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_97 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_97Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P098", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_98 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_98Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P099", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_99 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_99Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P100", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_100 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_100Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P101", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_101 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_101Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P102", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_102 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_102Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P103", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_103 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_103Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P104", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_104 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_104Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P105", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_105 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_105Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P106", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_106 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_106Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P107", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_107 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_107Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P108", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_108 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_108Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P109", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_109 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_109Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P110", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_110 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_110Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P111", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_111 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_111Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P112", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_112 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_112Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P113", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_113 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_113Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P114", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_114 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_114Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P115", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_115 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_115Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P116", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_116 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_116Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P117", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_117 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_117Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P118", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_118 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_118Specified = decimalValue != null;

            // P119–P130 and P131–P142 are both added into P_143–P_154, one item per result.
            decimalValue = this.GetValue<decimal?>("P119", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_119 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_119Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P120", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_120 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_120Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P121", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_121 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_121Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P122", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_122 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_122Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P123", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_123 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_123Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P124", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_124 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_124Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P125", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_125 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_125Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P126", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_126 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_126Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P127", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_127 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_127Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P128", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_128 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_128Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P129", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_129 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_129Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P130", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_130 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_130Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P131", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_131 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_131Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P132", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_132 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_132Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P133", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_133 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_133Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P134", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_134 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_134Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P135", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_135 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_135Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P136", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_136 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_136Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P137", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_137 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_137Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P138", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_138 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_138Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P139", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_139 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_139Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P140", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_140 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_140Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P141", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_141 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_141Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P142", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_142 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_142Specified = decimalValue != null;

            // P143–P154 are likewise recomputed by SumUpFields, so the values stored here are
            // replaced.
            decimalValue = this.GetValue<decimal?>("P143", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_143 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_143Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P144", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_144 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_144Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P145", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_145 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_145Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P146", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_146 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_146Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P147", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_147 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_147Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P148", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_148 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_148Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P149", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_149 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_149Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P150", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_150 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_150Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P151", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_151 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_151Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P152", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_152 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_152Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P153", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_153 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_153Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P154", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_154 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_154Specified = decimalValue != null;

            // P155–P166 are subtracted from P_143–P_154 to give P_167–P_178 and take no other part
            // in the sums.
            decimalValue = this.GetValue<decimal?>("P155", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_155 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_155Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P156", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_156 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_156Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P157", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_157 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_157Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P158", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_158 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_158Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P159", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_159 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_159Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P160", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_160 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_160Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P161", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_161 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_161Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P162", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_162 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_162Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P163", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_163 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_163Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P164", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_164 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_164Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P165", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_165 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_165Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P166", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_166 = decimalValue.Value;
            }

            pozycjeSzczegolowe.P_166Specified = decimalValue != null;

            // From P167 onward only the value is assigned when present, and no Specified flag is
            // touched here. SumUpFields then assigns P_167–P_178 again regardless of what was
            // read.
            decimalValue = this.GetValue<decimal?>("P167", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_167 = decimalValue.Value;
            }


            decimalValue = this.GetValue<decimal?>("P168", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_168 = decimalValue.Value;
            }


            decimalValue = this.GetValue<decimal?>("P169", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_169 = decimalValue.Value;
            }


            decimalValue = this.GetValue<decimal?>("P170", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_170 = decimalValue.Value;
            }


            decimalValue = this.GetValue<decimal?>("P171", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_171 = decimalValue.Value;
            }


            decimalValue = this.GetValue<decimal?>("P172", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_172 = decimalValue.Value;
            }


            decimalValue = this.GetValue<decimal?>("P173", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_173 = decimalValue.Value;
            }


            decimalValue = this.GetValue<decimal?>("P174", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_174 = decimalValue.Value;
            }


            decimalValue = this.GetValue<decimal?>("P175", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_175 = decimalValue.Value;
            }


            decimalValue = this.GetValue<decimal?>("P176", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_176 = decimalValue.Value;
            }


            decimalValue = this.GetValue<decimal?>("P177", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_177 = decimalValue.Value;
            }


            decimalValue = this.GetValue<decimal?>("P178", null);

            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_178 = decimalValue.Value;
            }

            // P179 is copied as text with a null fallback, so an absent field becomes whatever the
            // converter returns for null.
            pozycjeSzczegolowe.P_179 = this.GetValue<string>("P179", null);

            return pozycjeSzczegolowe;
        }


        /// <summary>
        /// Maps P010–P018 onto the Polish address. Most parts fall back to "" when absent, but
        /// Ulica and NrLokalu use the overload without a fallback, so the converter's handling of a
        /// missing value applies to them.
        /// </summary>
        private TAdresPolski AdresPolski()
        {
            TAdresPolski adres = new TAdresPolski();
            adres.Wojewodztwo = this.GetValue<string>("P010", "");
            adres.Powiat = this.GetValue<string>("P011", "");
            adres.Gmina = this.GetValue<string>("P012", "");
            adres.Ulica = this.GetValue<string>("P013");
            adres.NrDomu = this.GetValue<string>("P014", "");
            adres.NrLokalu = this.GetValue<string>("P015");
            adres.Miejscowosc = this.GetValue<string>("P016", "");
            adres.KodPocztowy = this.GetValue<string>("P017", "");
            adres.Poczta = this.GetValue<string>("P018", "");

            return adres;
        }

        /// <summary>
        /// Shares P013–P017 with the Polish address, so the same map keys serve either form. Only
        /// Miejscowosc has a "" fallback here.
        /// </summary>
        private TAdresZagraniczny AdresZagraniczny()
        {
            TAdresZagraniczny adres = new TAdresZagraniczny();
            // Read without the "PL" fallback that Podmiot1 uses. This method runs only when that
            // Polish-country check has failed.
            string kodKraju = this.GetValue<string>("P009");

            // A name that matches a TKodKraju member exactly is set, and a numeric string is
            // accepted as an underlying value even without a matching member. Null throws
            // ArgumentNullException and an unknown name throws ArgumentException; both are
            // swallowed, leaving KodKraju as a new TAdresZagraniczny held it.
            try
            {
                adres.KodKraju = (TKodKraju)Enum.Parse(typeof(TKodKraju), kodKraju);
            }
            catch { }

            adres.Ulica = this.GetValue<string>("P013");
            adres.NrDomu = this.GetValue<string>("P014");
            adres.NrLokalu = this.GetValue<string>("P015");
            adres.Miejscowosc = this.GetValue<string>("P016", "");
            adres.KodPocztowy = this.GetValue<string>("P017");

            return adres;
        }


        /// <summary>
        /// Used when P007 is 2. It takes NIP from P001 and four personal parts from P008_1–P008_4,
        /// all without fallbacks.
        /// </summary>
        private TIdentyfikatorOsobyFizycznej IdentyfikatorOsobyFizycznej()
        {
            TIdentyfikatorOsobyFizycznej identyfikator = new TIdentyfikatorOsobyFizycznej();
            identyfikator.NIP = this.GetValue<string>("P001");
            identyfikator.Nazwisko = this.GetValue<string>("P008_1");
            identyfikator.ImiePierwsze = this.GetValue<string>("P008_2");
            // The requested type is DateTime, not DateTime?, so an absent or unparsable P008_3
            // gives whatever the converter produces for DateTime instead of leaving the field
            // empty.
            identyfikator.DataUrodzenia = this.GetValue<DateTime>("P008_3");
            identyfikator.PESEL = this.GetValue<string>("P008_4");

            return identyfikator;
        }

        /// <summary>
        /// Used when P007 is 1, which is also the default when P007 is missing.
        /// </summary>
        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            TIdentyfikatorOsobyNiefizycznej identyfikator = new TIdentyfikatorOsobyNiefizycznej();
            identyfikator.NIP = this.GetValue<string>("P001");
            // P008 is the first source for the name, and a non-empty P008_1 below replaces it. For
            // example, P008 "A" with P008_1 "B" gives "B", while an empty P008_1 keeps "A".
            identyfikator.PelnaNazwa = this.GetValue<string>("P008");

            string nazwa = this.GetValue<string>("P008_1");

            if (!string.IsNullOrEmpty(nazwa))
            {
                identyfikator.PelnaNazwa = nazwa;
            }

            string regon = this.GetValue<string>("P008_2");

            // Only hyphens are stripped, so "12-34-56" becomes "123456", while spaces and other
            // separators stay. The check keeps Replace from running on null, and a null or ""
            // value is stored as is.
            if (!string.IsNullOrEmpty(regon))
            {
                regon = regon.Replace("-", "");
            }

            identyfikator.REGON = regon;

            return identyfikator;
        }


        /// <summary>
        /// Reads P006 with a fallback of 1 and narrows it to sbyte for the header.
        /// </summary>
        private TNaglowekCelZlozenia CelZlozenia()
        {
            TNaglowekCelZlozenia celZlozenia = new TNaglowekCelZlozenia();
            int wartosc = this.GetValue<int>("P006", 1);

            // Convert.ToSByte throws OverflowException outside -128..127, for example for 200. The
            // catch leaves Value as the new TNaglowekCelZlozenia had it, and Construct then
            // compares that with 2.
            try
            {
                celZlozenia.Value = Convert.ToSByte(wartosc);
            }
            catch { }

            return celZlozenia;
        }

        /// <summary>
        /// Returns a new form code object; this method sets none of its members and reads nothing
        /// from the field map.
        /// </summary>
        private TNaglowekKodFormularza KodFormularza()
        {
            return new TNaglowekKodFormularza();
        }

        /// <summary>
        /// Builds the ORD-ZU attachment, which Construct adds only when the purpose value is 2. Its
        /// single detail item takes PZ1013 as text with no fallback.
        /// </summary>
        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            Zalacznik_ORDZU zalacznikOrdZu = new Zalacznik_ORDZU();
            zalacznikOrdZu.Naglowek = this.NaglowekORDZU();
            // The detail container and its P_13 element are both created first, because P_13.Value
            // is reached through them.
            zalacznikOrdZu.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
            zalacznikOrdZu.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();
            zalacznikOrdZu.PozycjeSzczegolowe.P_13.Value = this.GetValue<string>("PZ1013");

            return zalacznikOrdZu;
        }

        /// <summary>
        /// Fixed header for the attachment. As in KodFormularza, no field from the map is read.
        /// </summary>
        private TNaglowek_ORDZU NaglowekORDZU()
        {
            TNaglowek_ORDZU naglowek = new TNaglowek_ORDZU();
            naglowek.KodFormularza = new TNaglowek_ORDZUKodFormularza();
            naglowek.WariantFormularza = (sbyte)2;

            return naglowek;
        }

        /// <summary>
        /// Computes three chained stages in place on the items. P_55–P_66 come from pairs of source
        /// items; P_143–P_154 come from those results plus and minus other items; P_167–P_178 are
        /// P_143–P_154 less P_155–P_166. Each stage uses the local results of the previous one
        /// rather than the object fields, and every result is clamped with Math.Max(..., 0).
        /// </summary>
        private void SumUpFields(Deklaracja declaration)
        {
            // When there is no items block, the method does nothing and the declaration is left
            // unchanged.
            PozycjeSzczegolowe f = declaration.PozycjeSzczegolowe;

            if (f != null)
            {
                // Each source is read as 0 when its Specified flag is false, so the stored value
                // of an unspecified item is ignored even if it is non-zero.
                decimal P_25 = f.P_25Specified ? f.P_25 : 0;
                decimal P_26 = f.P_26Specified ? f.P_26 : 0;
                decimal P_27 = f.P_27Specified ? f.P_27 : 0;
                decimal P_28 = f.P_28Specified ? f.P_28 : 0;
                decimal P_29 = f.P_29Specified ? f.P_29 : 0;
                decimal P_30 = f.P_30Specified ? f.P_30 : 0;

                decimal P_37 = f.P_37Specified ? f.P_37 : 0;
                decimal P_38 = f.P_38Specified ? f.P_38 : 0;
                decimal P_39 = f.P_39Specified ? f.P_39 : 0;
                decimal P_40 = f.P_40Specified ? f.P_40 : 0;
                decimal P_41 = f.P_41Specified ? f.P_41 : 0;
                decimal P_42 = f.P_42Specified ? f.P_42 : 0;

                decimal P_43 = f.P_43Specified ? f.P_43 : 0;
                decimal P_44 = f.P_44Specified ? f.P_44 : 0;
                decimal P_45 = f.P_45Specified ? f.P_45 : 0;
                decimal P_46 = f.P_46Specified ? f.P_46 : 0;
                decimal P_47 = f.P_47Specified ? f.P_47 : 0;
                decimal P_48 = f.P_48Specified ? f.P_48 : 0;

                decimal P_49 = f.P_49Specified ? f.P_49 : 0;
                decimal P_50 = f.P_50Specified ? f.P_50 : 0;
                decimal P_51 = f.P_51Specified ? f.P_51 : 0;
                decimal P_52 = f.P_52Specified ? f.P_52 : 0;
                decimal P_53 = f.P_53Specified ? f.P_53 : 0;
                decimal P_54 = f.P_54Specified ? f.P_54 : 0;

                // P067–P072 are subtracted in the second stage, and P073–P142 in the region below
                // feed that stage as well.
                decimal P_67 = f.P_67Specified ? f.P_67 : 0;
                decimal P_68 = f.P_68Specified ? f.P_68 : 0;
                decimal P_69 = f.P_69Specified ? f.P_69 : 0;
                decimal P_70 = f.P_70Specified ? f.P_70 : 0;
                decimal P_71 = f.P_71Specified ? f.P_71 : 0;
                decimal P_72 = f.P_72Specified ? f.P_72 : 0;

                #region Pozycje 73-166

                decimal P_73 = f.P_73Specified ? f.P_73 : 0;
                decimal P_74 = f.P_74Specified ? f.P_74 : 0;
                decimal P_75 = f.P_75Specified ? f.P_75 : 0;
                decimal P_76 = f.P_76Specified ? f.P_76 : 0;
                decimal P_77 = f.P_77Specified ? f.P_77 : 0;
                decimal P_78 = f.P_78Specified ? f.P_78 : 0;
                decimal P_79 = f.P_79Specified ? f.P_79 : 0;
                decimal P_80 = f.P_80Specified ? f.P_80 : 0;
                decimal P_81 = f.P_81Specified ? f.P_81 : 0;
                decimal P_82 = f.P_82Specified ? f.P_82 : 0;
                decimal P_83 = f.P_83Specified ? f.P_83 : 0;
                decimal P_84 = f.P_84Specified ? f.P_84 : 0;
                decimal P_85 = f.P_85Specified ? f.P_85 : 0;
                decimal P_86 = f.P_86Specified ? f.P_86 : 0;
                decimal P_87 = f.P_87Specified ? f.P_87 : 0;
                decimal P_88 = f.P_88Specified ? f.P_88 : 0;
                decimal P_89 = f.P_89Specified ? f.P_89 : 0;
                decimal P_90 = f.P_90Specified ? f.P_90 : 0;
                decimal P_91 = f.P_91Specified ? f.P_91 : 0;
                decimal P_92 = f.P_92Specified ? f.P_92 : 0;
                decimal P_93 = f.P_93Specified ? f.P_93 : 0;
                decimal P_94 = f.P_94Specified ? f.P_94 : 0;
                decimal P_95 = f.P_95Specified ? f.P_95 : 0;
                decimal P_96 = f.P_96Specified ? f.P_96 : 0;
                decimal P_97 = f.P_97Specified ? f.P_97 : 0;
                decimal P_98 = f.P_98Specified ? f.P_98 : 0;
                decimal P_99 = f.P_99Specified ? f.P_99 : 0;
                decimal P_100 = f.P_100Specified ? f.P_100 : 0;
                decimal P_101 = f.P_101Specified ? f.P_101 : 0;
                decimal P_102 = f.P_102Specified ? f.P_102 : 0;
                decimal P_103 = f.P_103Specified ? f.P_103 : 0;
                decimal P_104 = f.P_104Specified ? f.P_104 : 0;
                decimal P_105 = f.P_105Specified ? f.P_105 : 0;
                decimal P_106 = f.P_106Specified ? f.P_106 : 0;
                decimal P_107 = f.P_107Specified ? f.P_107 : 0;
                decimal P_108 = f.P_108Specified ? f.P_108 : 0;
                decimal P_109 = f.P_109Specified ? f.P_109 : 0;
                decimal P_110 = f.P_110Specified ? f.P_110 : 0;
                decimal P_111 = f.P_111Specified ? f.P_111 : 0;
                decimal P_112 = f.P_112Specified ? f.P_112 : 0;
                decimal P_113 = f.P_113Specified ? f.P_113 : 0;
                decimal P_114 = f.P_114Specified ? f.P_114 : 0;
                decimal P_115 = f.P_115Specified ? f.P_115 : 0;
                decimal P_116 = f.P_116Specified ? f.P_116 : 0;
                decimal P_117 = f.P_117Specified ? f.P_117 : 0;
                decimal P_118 = f.P_118Specified ? f.P_118 : 0;
                decimal P_119 = f.P_119Specified ? f.P_119 : 0;
                decimal P_120 = f.P_120Specified ? f.P_120 : 0;
                decimal P_121 = f.P_121Specified ? f.P_121 : 0;
                decimal P_122 = f.P_122Specified ? f.P_122 : 0;
                decimal P_123 = f.P_123Specified ? f.P_123 : 0;
                decimal P_124 = f.P_124Specified ? f.P_124 : 0;
                decimal P_125 = f.P_125Specified ? f.P_125 : 0;
                decimal P_126 = f.P_126Specified ? f.P_126 : 0;
                decimal P_127 = f.P_127Specified ? f.P_127 : 0;
                decimal P_128 = f.P_128Specified ? f.P_128 : 0;
                decimal P_129 = f.P_129Specified ? f.P_129 : 0;
                decimal P_130 = f.P_130Specified ? f.P_130 : 0;
                decimal P_131 = f.P_131Specified ? f.P_131 : 0;
                decimal P_132 = f.P_132Specified ? f.P_132 : 0;
                decimal P_133 = f.P_133Specified ? f.P_133 : 0;
                decimal P_134 = f.P_134Specified ? f.P_134 : 0;
                decimal P_135 = f.P_135Specified ? f.P_135 : 0;
                decimal P_136 = f.P_136Specified ? f.P_136 : 0;
                decimal P_137 = f.P_137Specified ? f.P_137 : 0;
                decimal P_138 = f.P_138Specified ? f.P_138 : 0;
                decimal P_139 = f.P_139Specified ? f.P_139 : 0;
                decimal P_140 = f.P_140Specified ? f.P_140 : 0;
                decimal P_141 = f.P_141Specified ? f.P_141 : 0;
                decimal P_142 = f.P_142Specified ? f.P_142 : 0;

                // P155–P166 are used only in the last stage.
                decimal P_155 = f.P_155Specified ? f.P_155 : 0;
                decimal P_156 = f.P_156Specified ? f.P_156 : 0;
                decimal P_157 = f.P_157Specified ? f.P_157 : 0;
                decimal P_158 = f.P_158Specified ? f.P_158 : 0;
                decimal P_159 = f.P_159Specified ? f.P_159 : 0;
                decimal P_160 = f.P_160Specified ? f.P_160 : 0;

                decimal P_161 = f.P_161Specified ? f.P_161 : 0;
                decimal P_162 = f.P_162Specified ? f.P_162 : 0;
                decimal P_163 = f.P_163Specified ? f.P_163 : 0;
                decimal P_164 = f.P_164Specified ? f.P_164 : 0;
                decimal P_165 = f.P_165Specified ? f.P_165 : 0;
                decimal P_166 = f.P_166Specified ? f.P_166 : 0;

                #endregion

                // Worked example: P_25 = 1000 and P_43 = -200 give 800 with Specified true. P_43 =
                // -1500 gives -500, which is clamped to 0 with Specified false, so a zero result
                // is marked unspecified while the value field still holds 0.
                decimal P_55res = Math.Max(P_25 + P_43, 0);
                f.P_55Specified = P_55res > 0;
                f.P_55 = P_55res;

                // The pairs advance in step: P_26 with P_44, and so on up to P_30 with P_48, then
                // P_37 with P_49 up to P_42 with P_54.
                decimal P_56res = Math.Max(P_26 + P_44, 0);
                f.P_56Specified = P_56res > 0;
                f.P_56 = P_56res;

                decimal P_57res = Math.Max(P_27 + P_45, 0);
                f.P_57Specified = P_57res > 0;
                f.P_57 = P_57res;

                decimal P_58res = Math.Max(P_28 + P_46, 0);
                f.P_58Specified = P_58res > 0;
                f.P_58 = P_58res;

                decimal P_59res = Math.Max(P_29 + P_47, 0);
                f.P_59Specified = P_59res > 0;
                f.P_59 = P_59res;

                decimal P_60res = Math.Max(P_30 + P_48, 0);
                f.P_60Specified = P_60res > 0;
                f.P_60 = P_60res;

                // Here the first operand switches to P_37–P_42, which skips P_31–P_36 because they
                // are not part of any sum.
                decimal P_61res = Math.Max(P_37 + P_49, 0);
                f.P_61Specified = P_61res > 0;
                f.P_61 = P_61res;

                decimal P_62res = Math.Max(P_38 + P_50, 0);
                f.P_62Specified = P_62res > 0;
                f.P_62 = P_62res;

                decimal P_63res = Math.Max(P_39 + P_51, 0);
                f.P_63Specified = P_63res > 0;
                f.P_63 = P_63res;

                decimal P_64res = Math.Max(P_40 + P_52, 0);
                f.P_64Specified = P_64res > 0;
                f.P_64 = P_64res;

                decimal P_65res = Math.Max(P_41 + P_53, 0);
                f.P_65Specified = P_65res > 0;
                f.P_65 = P_65res;

                decimal P_66res = Math.Max(P_42 + P_54, 0);
                f.P_66Specified = P_66res > 0;
                f.P_66 = P_66res;

                // The second stage uses P_55res, the clamped local, not f.P_55. For example,
                // P_55res 800 plus P_79 100 and P_91 50, minus P_67 300, P_95 20 and P_107 30,
                // with P_119 and P_131 at 0, gives 600.
                decimal P_143 = Math.Max(P_55res + P_79 + P_91 + P_119 + P_131 - P_67 - P_95 - P_107, 0);
                f.P_143Specified = P_143 > 0;
                f.P_143 = P_143;

                decimal P_144 = Math.Max(P_56res + P_80 + P_92 + P_120 + P_132 - P_68 - P_96 - P_108, 0);
                f.P_144Specified = P_144 > 0;
                f.P_144 = P_144;

                decimal P_145 = Math.Max(P_57res + P_81 + P_93 + P_121 + P_133 - P_69 - P_97 - P_109, 0);
                f.P_145Specified = P_145 > 0;
                f.P_145 = P_145;

                decimal P_146 = Math.Max(P_58res + P_82 + P_94 + P_122 + P_134 - P_70 - P_98 - P_110, 0);
                f.P_146Specified = P_146 > 0;
                f.P_146 = P_146;

                // From P_147 onward the formula has one fewer added term, because no item from
                // P_091–P_094 enters P_147–P_154.
                decimal P_147 = Math.Max(P_59res + P_83 + P_123 + P_135 - P_71 - P_99 - P_111, 0);
                f.P_147Specified = P_147 > 0;
                f.P_147 = P_147;

                decimal P_148 = Math.Max(P_60res + P_84 + P_124 + P_136 - P_72 - P_100 - P_112, 0);
                f.P_148Specified = P_148 > 0;
                f.P_148 = P_148;

                decimal P_149 = Math.Max(P_61res + P_85 + P_125 + P_137 - P_73 - P_101 - P_113, 0);
                f.P_149Specified = P_149 > 0;
                f.P_149 = P_149;

                decimal P_150 = Math.Max(P_62res + P_86 + P_126 + P_138 - P_74 - P_102 - P_114, 0);
                f.P_150Specified = P_150 > 0;
                f.P_150 = P_150;

                decimal P_151 = Math.Max(P_63res + P_87 + P_127 + P_139 - P_75 - P_103 - P_115, 0);
                f.P_151Specified = P_151 > 0;
                f.P_151 = P_151;

                decimal P_152 = Math.Max(P_64res + P_88 + P_128 + P_140 - P_76 - P_104 - P_116, 0);
                f.P_152Specified = P_152 > 0;
                f.P_152 = P_152;

                decimal P_153 = Math.Max(P_65res + P_89 + P_129 + P_141 - P_77 - P_105 - P_117, 0);
                f.P_153Specified = P_153 > 0;
                f.P_153 = P_153;

                decimal P_154 = Math.Max(P_66res + P_90 + P_130 + P_142 - P_78 - P_106 - P_118, 0);
                f.P_154Specified = P_154 > 0;
                f.P_154 = P_154;

                // Last stage: P_143 600 and P_155 250 give P_167 350, while a P_155 of 700 would
                // clamp the result to 0. Unlike the earlier stages, no Specified flag is set here
                // for P_167–P_178.
                decimal P_167 = Math.Max(P_143 - P_155, 0);
                f.P_167 = P_167;

                decimal P_168 = Math.Max(P_144 - P_156, 0);
                f.P_168 = P_168;

                decimal P_169 = Math.Max(P_145 - P_157, 0);
                f.P_169 = P_169;

                decimal P_170 = Math.Max(P_146 - P_158, 0);
                f.P_170 = P_170;

                decimal P_171 = Math.Max(P_147 - P_159, 0);
                f.P_171 = P_171;

                decimal P_172 = Math.Max(P_148 - P_160, 0);
                f.P_172 = P_172;

                decimal P_173 = Math.Max(P_149 - P_161, 0);
                f.P_173 = P_173;

                decimal P_174 = Math.Max(P_150 - P_162, 0);
                f.P_174 = P_174;

                decimal P_175 = Math.Max(P_151 - P_163, 0);
                f.P_175 = P_175;

                decimal P_176 = Math.Max(P_152 - P_164, 0);
                f.P_176 = P_176;

                decimal P_177 = Math.Max(P_153 - P_165, 0);
                f.P_177 = P_177;

                decimal P_178 = Math.Max(P_154 - P_166, 0);
                f.P_178 = P_178;
            }
        }
    }
}
