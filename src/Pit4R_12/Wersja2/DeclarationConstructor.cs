/*
 * Turns a dictionary of form field values, keyed by names such as P004 or P009_1, into a
 * Deklaracja object and serializes it to an XmlDocument through XmlCreator. Construct stores the
 * dictionary in a field, so every GetValue call made by the block builders (header, Podmiot1,
 * detail positions, optional ORD-ZU attachment) reads the dictionary of the current call, and
 * ValueDataTypeConverter turns each raw string into the requested type. Once the blocks are
 * filled, SumUpFields recomputes the derived positions P_70–P_81, P_122–P_133 and P_146–P_157 from
 * the entered ones, overwriting whatever the dictionary gave for them. The public SumUpFields
 * overload runs the same recomputation on an existing XML document: it deserializes the document,
 * sums and serializes again, without touching the stored dictionary.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.TaxDeclarationForms.Pit4R_12.Wersja2
{
    /// <summary>
    /// Obiekt konstruujący deklarację zgodnie ze wzorami e-Deklaracje
    /// </summary>
    class DeclarationConstructor
    {
        /// <summary>
        /// Both GetValue overloads use this converter. It is built once per instance from the form
        /// type given to the constructor, and it decides how each field's raw string becomes the
        /// requested type.
        /// </summary>
        ValueDataTypeConverter valueConverter;

        /// <summary>
        /// Set only at the start of Construct and read by every GetValue call. It is null until
        /// Construct runs, so the private builders cannot be used before that. Concurrent Construct
        /// calls on one instance would share this field.
        /// </summary>
        Dictionary<string, string> taxDeclarationFields;
        /// <summary>
        /// Serializes a Deklaracja into an XmlDocument and, in the public SumUpFields overload,
        /// also turns an XmlDocument back into a Deklaracja.
        /// </summary>
        XmlCreator<Deklaracja> xmlCreator;

        /// <summary>
        /// Only the converter and the XML creator are set up here; the field dictionary arrives
        /// later with Construct.
        /// </summary>
        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            valueConverter = new ValueDataTypeConverter(formType);
            xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        /// <summary>
        /// Konstruuje schemat deklaracji zgodnej z XSD, na podstawie pól deklaracji
        /// </summary>
        /// <param name="taxDeclarationFields">Pola deklaracji</param>
        /// <returns>Dokument XML deklaracji zgodnej XSD</returns>
        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            //Ustawiamy pola deklaracji
            this.taxDeclarationFields = taxDeclarationFields;
            //Tworzymy kontener na dane
            Deklaracja declaration = new Deklaracja();
            //Wypełniamy poszczególne bloki deklaracji
            declaration.Naglowek = Naglowek();
            // Naglowek has to be built before the ORD-ZU check below, because that check reads
            // Naglowek.CelZlozenia.Value. The header, subject and detail builders each read
            // different fields.
            declaration.Podmiot1 = Podmiot1();
            // Every detail position is filled from the dictionary, including the derived ones,
            // which SumUpFields replaces a few lines later.
            declaration.PozycjeSzczegolowe = PozycjeSzczegolowe();
            //Jeżeli składana jest korekta oraz podano uzasadnienie korekty, dodajemy załącznik ORD-ZU
            if (declaration.Naglowek.CelZlozenia.Value == 2 && !string.IsNullOrEmpty(GetValue<string>("PZ1013")))
            {
                // Reached only when P006 produced 2 and PZ1013 is a non-empty string. For any
                // other purpose, or an empty or absent PZ1013, Zalaczniki stays unset.
                declaration.Zalaczniki = new DeklaracjaZalaczniki();
                // The attachment gets its own header plus the PZ1013 text; see WypelnijOrdZu.
                declaration.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();
            }

            // Pouczenia is set to 1 whatever the dictionary contains.
            declaration.Pouczenia = 1;

            // Runs after PozycjeSzczegolowe so the sums use the converted, integer-truncated
            // inputs. Without it, the derived positions would keep the raw form values, or stay
            // empty.
            SumUpFields(declaration);

            // Serialization comes last, so every change above, including the recomputed sums, is
            // in the returned document.
            return xmlCreator.Create(declaration);
        }

        /// <summary>
        /// Recomputes the derived positions of an already built declaration: the XML becomes a
        /// Deklaracja, the private overload sums it and the result is serialized again. It neither
        /// reads nor needs the field dictionary, so it works on an instance on which Construct was
        /// never called.
        /// </summary>
        public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
        {
            // Numeric detail positions are strings in the deserialized object. The private
            // overload parses them with decimal.Parse, so a non-numeric value in the incoming XML
            // makes it throw.
            Deklaracja declaration = xmlCreator.Create(xmlDeclaration);

            SumUpFields(declaration);

            // The document comes from a second serialization. Its P_70–P_81, P_122–P_133 and
            // P_146–P_157 are the recomputed ones, not those read from the input.
            return xmlCreator.Create(declaration);
        }

        /// <summary>
        /// Pobiera i konwertuje wartość z pola deklaracji
        /// </summary>
        /// <typeparam name="T">Typ wartości pola</typeparam>
        /// <param name="fieldName">Nazwa pola</param>
        /// <returns>Wartość pola lub null</returns>
        T GetValue<T>(string fieldName)
        {
            // A missing key raises no error: TryGetValue leaves formValue null and the converter
            // decides what a null string becomes for type T.
            string formValue = null;
            taxDeclarationFields.TryGetValue(fieldName, out formValue);
            // Only the field name and the raw string are passed on, so any per-field rules live in
            // the converter built for the form type.
            return valueConverter.GetValue<T>(fieldName, formValue);
        }

        /// <summary>
        /// Pobiera i konwertuje wartość z pola formularza
        /// W przypadku, gdy pole na formularzu jest nieokreślone,
        /// zwraca wartość domyślną
        /// </summary>
        /// <typeparam name="T">Typ wartości pola</typeparam>
        /// <param name="fieldName">Nazwa pola formularza</param>
        /// <param name="defaultValue">Wartość domyślna</param>
        /// <returns>Wartość pola lub domyślna</returns>
        T GetValue<T>(string fieldName, T defaultValue)
        {
            // Same lookup as the one-argument overload, but defaultValue is also handed to the
            // converter. PozycjeSzczegolowe passes null here with a nullable T and then tests the
            // result against null to decide whether to set a position.
            string formValue = null;
            taxDeclarationFields.TryGetValue(fieldName, out formValue);
            return valueConverter.GetValue<T>(fieldName, formValue, defaultValue);
        }

        /// <summary>
        /// Konstruuje blok nagłówek
        /// </summary>
        /// <returns></returns>
        TNaglowek Naglowek()
        {
            //Tworzymy nagłówek
            TNaglowek naglowek = new TNaglowek();
            // KodFormularza() returns a plain new instance with no property set, so the form code
            // carries only that type's own initial state.
            naglowek.KodFormularza = KodFormularza();

            // The variant is fixed at 12. In the year line that follows, P004 defaults to the year
            // before the current one, and Math.Max lifts anything under 2021 to 2021, so Rok is
            // never earlier than 2021; the result is stored as a string.
            naglowek.WariantFormularza = 12;

            //Rok podatkowy
            naglowek.Rok = Math.Max(2021, GetValue<int>("P004", DateTime.Now.Year - 1)).ToString();

            //Kod urzędu
            string urzad = GetValue<string>("P005", "");
            // P005 defaults to an empty string and is mapped onto a TKodUS member name. The try
            // also covers a null returned by the converter, since StartsWith would then throw. Any
            // exception here, including one for a name that is no TKodUS member, is swallowed, and
            // KodUrzedu stays as a new TNaglowek holds it. CelZlozenia is filled afterwards
            // regardless.
            try
            {
                // A bare code gets the Item prefix, so 123 becomes Item123, while a value that
                // already starts with Item is used as is. The check is case-sensitive, so item123
                // turns into Itemitem123.
                if (!urzad.StartsWith("Item"))
                    urzad = "Item" + urzad;
                // This Enum.Parse overload matches names case-sensitively, so a wrongly cased name
                // such as Itemitem123 throws and ends up in the empty catch.
                naglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), urzad);
            }
            catch { }

            //Cel złożenia
            naglowek.CelZlozenia = CelZlozenia();

            // The returned header always has a CelZlozenia object, which Construct relies on when
            // it reads CelZlozenia.Value.
            return naglowek;
        }

        /// <summary>
        /// Konstruuje blok Podmiot1
        /// </summary>
        /// <returns></returns>
        DeklaracjaPodmiot1 Podmiot1()
        {
            // P008 picks the identifier kind and defaults to 1: 1 fills Item with the
            // non-natural-person identifier, 2 with the natural-person one.
            DeklaracjaPodmiot1 podmiot1 = new DeklaracjaPodmiot1();
            int rodzajPodmiotu = GetValue<int>("P008", 1);
            if (rodzajPodmiotu == 1)
                podmiot1.Item = IdentyfikatorOsobyNiefizycznej();
            else if (rodzajPodmiotu == 2)
                podmiot1.Item = IdentyfikatorOsobyFizycznej();
            // For any P008 other than 1 or 2, for example 3, Item stays null and Podmiot1 carries
            // no identifier.
            return podmiot1;
        }

        /// <summary>
        /// Konstruuje block PozycjeSzczegółowe
        /// </summary>
        /// <returns></returns>
        DeklaracjaPozycjeSzczegolowe PozycjeSzczegolowe()
        {
            // Both locals are reused for every position. Each one is reassigned right before it is
            // tested, so a value from the previous field never carries into the next.
            int? intValue;
            decimal? decimalValue;

            DeklaracjaPozycjeSzczegolowe szczegolowe = new DeklaracjaPozycjeSzczegolowe();

            // P007 is read as int and narrowed to sbyte with a cast. In an unchecked context,
            // out-of-range input wraps: 300 becomes 44. P_7Specified records whether a value came
            // back, and the XML serializer uses it to decide whether P_7 is written.
            intValue = GetValue<int?>("P007", null);
            if (intValue != null)
                szczegolowe.P_7 = (sbyte)intValue.Value;
            szczegolowe.P_7Specified = intValue != null ;

            // P010–P015 are read as integers and stored as digit strings. An absent field leaves
            // its property null.
            intValue = GetValue<int?>("P010", null);
            if (intValue != null)
                szczegolowe.P_10 = intValue.Value.ToString();
            intValue = GetValue<int?>("P011", null);
            if (intValue != null)
                szczegolowe.P_11 = intValue.Value.ToString();
            intValue = GetValue<int?>("P012", null);
            if (intValue != null)
                szczegolowe.P_12 = intValue.Value.ToString();
            intValue = GetValue<int?>("P013", null);
            if (intValue != null)
                szczegolowe.P_13 = intValue.Value.ToString();
            intValue = GetValue<int?>("P014", null);
            if (intValue != null)
                szczegolowe.P_14 = intValue.Value.ToString();
            intValue = GetValue<int?>("P015", null);
            if (intValue != null)
                szczegolowe.P_15 = intValue.Value.ToString();

            // From P016 on, amounts are read as decimal and stored through an int cast, which
            // drops the fraction toward zero: 1234.99 becomes "1234" and -5.7 becomes "-5". A
            // value outside the int range makes the cast throw OverflowException, and nothing here
            // catches it.
            decimalValue = GetValue<decimal?>("P016", null);
            if (decimalValue != null)
                szczegolowe.P_16 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P017", null);
            if (decimalValue != null)
                szczegolowe.P_17 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P018", null);
            if (decimalValue != null)
                szczegolowe.P_18 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P019", null);
            if (decimalValue != null)
                szczegolowe.P_19 = ((int)decimalValue.Value).ToString();

            decimalValue = GetValue<decimal?>("P020", null);
            if (decimalValue != null)
                szczegolowe.P_20 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P021", null);
            if (decimalValue != null)
                szczegolowe.P_21 = ((int)decimalValue.Value).ToString();

            // P022–P027 go back to the integer path like P010–P015. No sum in SumUpFields reads
            // them.
            intValue = GetValue<int?>("P022", null);
            if (intValue != null)
                szczegolowe.P_22 = intValue.Value.ToString();
            intValue = GetValue<int?>("P023", null);
            if (intValue != null)
                szczegolowe.P_23 = intValue.Value.ToString();
            intValue = GetValue<int?>("P024", null);
            if (intValue != null)
                szczegolowe.P_24 = intValue.Value.ToString();
            intValue = GetValue<int?>("P025", null);
            if (intValue != null)
                szczegolowe.P_25 = intValue.Value.ToString();
            intValue = GetValue<int?>("P026", null);
            if (intValue != null)
                szczegolowe.P_26 = intValue.Value.ToString();
            intValue = GetValue<int?>("P027", null);
            if (intValue != null)
                szczegolowe.P_27 = intValue.Value.ToString();

            // P028 through P157 all follow the decimal path, so on the Construct route the later
            // sums see only whole numbers.
            decimalValue = GetValue<decimal?>("P028", null);
            if (decimalValue != null)
                szczegolowe.P_28 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P029", null);
            if (decimalValue != null)
                szczegolowe.P_29 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P030", null);
            if (decimalValue != null)
                szczegolowe.P_30 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P031", null);
            if (decimalValue != null)
                szczegolowe.P_31 = ((int)decimalValue.Value).ToString();

            decimalValue = GetValue<decimal?>("P032", null);
            if (decimalValue != null)
                szczegolowe.P_32 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P033", null);
            if (decimalValue != null)
                szczegolowe.P_33 = ((int)decimalValue.Value).ToString();

            decimalValue = GetValue<decimal?>("P034", null);
            if (decimalValue != null)
                szczegolowe.P_34 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P035", null);
            if (decimalValue != null)
                szczegolowe.P_35 = ((int)decimalValue.Value).ToString();

            decimalValue = GetValue<decimal?>("P036", null);
            if (decimalValue != null)
                szczegolowe.P_36 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P037", null);
            if (decimalValue != null)
                szczegolowe.P_37 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P038", null);
            if (decimalValue != null)
                szczegolowe.P_38 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P039", null);
            if (decimalValue != null)
                szczegolowe.P_39 = ((int)decimalValue.Value).ToString();

            decimalValue = GetValue<decimal?>("P040", null);
            if (decimalValue != null)
                szczegolowe.P_40 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P041", null);
            if (decimalValue != null)
                szczegolowe.P_41 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P042", null);
            if (decimalValue != null)
                szczegolowe.P_42 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P043", null);
            if (decimalValue != null)
                szczegolowe.P_43 = ((int)decimalValue.Value).ToString();

            decimalValue = GetValue<decimal?>("P044", null);
            if (decimalValue != null)
                szczegolowe.P_44 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P045", null);
            if (decimalValue != null)
                szczegolowe.P_45 = ((int)decimalValue.Value).ToString();

            decimalValue = GetValue<decimal?>("P046", null);
            if (decimalValue != null)
                szczegolowe.P_46 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P047", null);
            if (decimalValue != null)
                szczegolowe.P_47 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P048", null);
            if (decimalValue != null)
                szczegolowe.P_48 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P049", null);
            if (decimalValue != null)
                szczegolowe.P_49 = ((int)decimalValue.Value).ToString();

            decimalValue = GetValue<decimal?>("P050", null);
            if (decimalValue != null)
                szczegolowe.P_50 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P051", null);
            if (decimalValue != null)
                szczegolowe.P_51 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P052", null);
            if (decimalValue != null)
                szczegolowe.P_52 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P053", null);
            if (decimalValue != null)
                szczegolowe.P_53 = ((int)decimalValue.Value).ToString();

            decimalValue = GetValue<decimal?>("P054", null);
            if (decimalValue != null)
                szczegolowe.P_54 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P055", null);
            if (decimalValue != null)
                szczegolowe.P_55 = ((int)decimalValue.Value).ToString();

            decimalValue = GetValue<decimal?>("P056", null);
            if (decimalValue != null)
                szczegolowe.P_56 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P057", null);
            if (decimalValue != null)
                szczegolowe.P_57 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P058", null);
            if (decimalValue != null)
                szczegolowe.P_58 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P059", null);
            if (decimalValue != null)
                szczegolowe.P_59 = ((int)decimalValue.Value).ToString();

            decimalValue = GetValue<decimal?>("P060", null);
            if (decimalValue != null)
                szczegolowe.P_60 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P061", null);
            if (decimalValue != null)
                szczegolowe.P_61 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P062", null);
            if (decimalValue != null)
                szczegolowe.P_62 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P063", null);
            if (decimalValue != null)
                szczegolowe.P_63 = ((int)decimalValue.Value).ToString();

            decimalValue = GetValue<decimal?>("P064", null);
            if (decimalValue != null)
                szczegolowe.P_64 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P065", null);
            if (decimalValue != null)
                szczegolowe.P_65 = ((int)decimalValue.Value).ToString();

            decimalValue = GetValue<decimal?>("P066", null);
            if (decimalValue != null)
                szczegolowe.P_66 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P067", null);
            if (decimalValue != null)
                szczegolowe.P_67 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P068", null);
            if (decimalValue != null)
                szczegolowe.P_68 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P069", null);
            if (decimalValue != null)
                szczegolowe.P_69 = ((int)decimalValue.Value).ToString();

            // P070–P073, like P074–P081 below, are copied from the form here, but Construct always
            // replaces them through SumUpFields, so dictionary values for them do not reach the
            // output.
            decimalValue = GetValue<decimal?>("P070", null);
            if (decimalValue != null)
                szczegolowe.P_70 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P071", null);
            if (decimalValue != null)
                szczegolowe.P_71 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P072", null);
            if (decimalValue != null)
                szczegolowe.P_72 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P073", null);
            if (decimalValue != null)
                szczegolowe.P_73 = ((int)decimalValue.Value).ToString();

            decimalValue = GetValue<decimal?>("P074", null);
            if (decimalValue != null)
                szczegolowe.P_74 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P075", null);
            if (decimalValue != null)
                szczegolowe.P_75 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P076", null);
            if (decimalValue != null)
                szczegolowe.P_76 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P077", null);
            if (decimalValue != null)
                szczegolowe.P_77 = ((int)decimalValue.Value).ToString();

            decimalValue = GetValue<decimal?>("P078", null);
            if (decimalValue != null)
                szczegolowe.P_78 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P079", null);
            if (decimalValue != null)
                szczegolowe.P_79 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P080", null);
            if (decimalValue != null)
                szczegolowe.P_80 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P081", null);
            if (decimalValue != null)
                szczegolowe.P_81 = ((int)decimalValue.Value).ToString();

            // SumUpFields reads P082–P093 only as amounts subtracted in the step that produces
            // P_122–P_133.
            decimalValue = GetValue<decimal?>("P082", null);
            if (decimalValue != null)
                szczegolowe.P_82 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P083", null);
            if (decimalValue != null)
                szczegolowe.P_83 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P084", null);
            if (decimalValue != null)
                szczegolowe.P_84 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P085", null);
            if (decimalValue != null)
                szczegolowe.P_85 = ((int)decimalValue.Value).ToString();

            decimalValue = GetValue<decimal?>("P086", null);
            if (decimalValue != null)
                szczegolowe.P_86 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P087", null);
            if (decimalValue != null)
                szczegolowe.P_87 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P088", null);
            if (decimalValue != null)
                szczegolowe.P_88 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P089", null);
            if (decimalValue != null)
                szczegolowe.P_89 = ((int)decimalValue.Value).ToString();

            decimalValue = GetValue<decimal?>("P090", null);
            if (decimalValue != null)
                szczegolowe.P_90 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P091", null);
            if (decimalValue != null)
                szczegolowe.P_91 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P092", null);
            if (decimalValue != null)
                szczegolowe.P_92 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P093", null);
            if (decimalValue != null)
                szczegolowe.P_93 = ((int)decimalValue.Value).ToString();

            // P094–P105 are added in that step. P106–P109 are also added, but only to the first
            // four totals, P_122–P_125.
            decimalValue = GetValue<decimal?>("P094", null);
            if (decimalValue != null)
                szczegolowe.P_94 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P095", null);
            if (decimalValue != null)
                szczegolowe.P_95 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P096", null);
            if (decimalValue != null)
                szczegolowe.P_96 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P097", null);
            if (decimalValue != null)
                szczegolowe.P_97 = ((int)decimalValue.Value).ToString();

            decimalValue = GetValue<decimal?>("P098", null);
            if (decimalValue != null)
                szczegolowe.P_98 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P099", null);
            if (decimalValue != null)
                szczegolowe.P_99 = ((int)decimalValue.Value).ToString();
            // Keys are zero-padded to three digits, so P099 is followed by P100. A dictionary
            // keyed P99 would not match these keys under the default comparer.
            decimalValue = GetValue<decimal?>("P100", null);
            if (decimalValue != null)
                szczegolowe.P_100 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P101", null);
            if (decimalValue != null)
                szczegolowe.P_101 = ((int)decimalValue.Value).ToString();

            decimalValue = GetValue<decimal?>("P102", null);
            if (decimalValue != null)
                szczegolowe.P_102 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P103", null);
            if (decimalValue != null)
                szczegolowe.P_103 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P104", null);
            if (decimalValue != null)
                szczegolowe.P_104 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P105", null);
            if (decimalValue != null)
                szczegolowe.P_105 = ((int)decimalValue.Value).ToString();

            decimalValue = GetValue<decimal?>("P106", null);
            if (decimalValue != null)
                szczegolowe.P_106 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P107", null);
            if (decimalValue != null)
                szczegolowe.P_107 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P108", null);
            if (decimalValue != null)
                szczegolowe.P_108 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P109", null);
            if (decimalValue != null)
                szczegolowe.P_109 = ((int)decimalValue.Value).ToString();

            // P110–P121 are subtracted in the same step as P082–P093.
            decimalValue = GetValue<decimal?>("P110", null);
            if (decimalValue != null)
                szczegolowe.P_110 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P111", null);
            if (decimalValue != null)
                szczegolowe.P_111 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P112", null);
            if (decimalValue != null)
                szczegolowe.P_112 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P113", null);
            if (decimalValue != null)
                szczegolowe.P_113 = ((int)decimalValue.Value).ToString();

            decimalValue = GetValue<decimal?>("P114", null);
            if (decimalValue != null)
                szczegolowe.P_114 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P115", null);
            if (decimalValue != null)
                szczegolowe.P_115 = ((int)decimalValue.Value).ToString();

            decimalValue = GetValue<decimal?>("P116", null);
            if (decimalValue != null)
                szczegolowe.P_116 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P117", null);
            if (decimalValue != null)
                szczegolowe.P_117 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P118", null);
            if (decimalValue != null)
                szczegolowe.P_118 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P119", null);
            if (decimalValue != null)
                szczegolowe.P_119 = ((int)decimalValue.Value).ToString();

            decimalValue = GetValue<decimal?>("P120", null);
            if (decimalValue != null)
                szczegolowe.P_120 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P121", null);
            if (decimalValue != null)
                szczegolowe.P_121 = ((int)decimalValue.Value).ToString();

            // P122–P133 hold the second-layer totals. As with P070–P081, SumUpFields replaces them
            // in Construct.
            decimalValue = GetValue<decimal?>("P122", null);
            if (decimalValue != null)
                szczegolowe.P_122 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P123", null);
            if (decimalValue != null)
                szczegolowe.P_123 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P124", null);
            if (decimalValue != null)
                szczegolowe.P_124 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P125", null);
            if (decimalValue != null)
                szczegolowe.P_125 = ((int)decimalValue.Value).ToString();

            decimalValue = GetValue<decimal?>("P126", null);
            if (decimalValue != null)
                szczegolowe.P_126 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P127", null);
            if (decimalValue != null)
                szczegolowe.P_127 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P128", null);
            if (decimalValue != null)
                szczegolowe.P_128 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P129", null);
            if (decimalValue != null)
                szczegolowe.P_129 = ((int)decimalValue.Value).ToString();

            decimalValue = GetValue<decimal?>("P130", null);
            if (decimalValue != null)
                szczegolowe.P_130 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P131", null);
            if (decimalValue != null)
                szczegolowe.P_131 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P132", null);
            if (decimalValue != null)
                szczegolowe.P_132 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P133", null);
            if (decimalValue != null)
                szczegolowe.P_133 = ((int)decimalValue.Value).ToString();

            // P134–P145 are subtracted from P_122–P_133 to give P_146–P_157.
            decimalValue = GetValue<decimal?>("P134", null);
            if (decimalValue != null)
                szczegolowe.P_134 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P135", null);
            if (decimalValue != null)
                szczegolowe.P_135 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P136", null);
            if (decimalValue != null)
                szczegolowe.P_136 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P137", null);
            if (decimalValue != null)
                szczegolowe.P_137 = ((int)decimalValue.Value).ToString();

            decimalValue = GetValue<decimal?>("P138", null);
            if (decimalValue != null)
                szczegolowe.P_138 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P139", null);
            if (decimalValue != null)
                szczegolowe.P_139 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P140", null);
            if (decimalValue != null)
                szczegolowe.P_140 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P141", null);
            if (decimalValue != null)
                szczegolowe.P_141 = ((int)decimalValue.Value).ToString();

            decimalValue = GetValue<decimal?>("P142", null);
            if (decimalValue != null)
                szczegolowe.P_142 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P143", null);
            if (decimalValue != null)
                szczegolowe.P_143 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P144", null);
            if (decimalValue != null)
                szczegolowe.P_144 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P145", null);
            if (decimalValue != null)
                szczegolowe.P_145 = ((int)decimalValue.Value).ToString();

            decimalValue = GetValue<decimal?>("P146", null);
            if (decimalValue != null)
                szczegolowe.P_146 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P147", null);
            if (decimalValue != null)
                szczegolowe.P_147 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P148", null);
            if (decimalValue != null)
                szczegolowe.P_148 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P149", null);
            if (decimalValue != null)
                szczegolowe.P_149 = ((int)decimalValue.Value).ToString();

            // P150–P157, like P146–P149 above, are recomputed by SumUpFields, so their form values
            // are replaced in Construct.
            decimalValue = GetValue<decimal?>("P150", null);
            if (decimalValue != null)
                szczegolowe.P_150 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P151", null);
            if (decimalValue != null)
                szczegolowe.P_151 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P152", null);
            if (decimalValue != null)
                szczegolowe.P_152 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P153", null);
            if (decimalValue != null)
                szczegolowe.P_153 = ((int)decimalValue.Value).ToString();

            decimalValue = GetValue<decimal?>("P154", null);
            if (decimalValue != null)
                szczegolowe.P_154 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P155", null);
            if (decimalValue != null)
                szczegolowe.P_155 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P156", null);
            if (decimalValue != null)
                szczegolowe.P_156 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P157", null);
            if (decimalValue != null)
                szczegolowe.P_157 = ((int)decimalValue.Value).ToString();

            // P158 is taken as a string, so no Specified flag and no truncation apply. The
            // property gets whatever the converter returns for the null default.
            szczegolowe.P_158 = GetValue<string>("P158", null);

            // P159–P164 are narrowed to sbyte like P007, but here the Specified flag is only ever
            // set to true. When the field is absent, the flag keeps the value a new instance has.
            intValue = GetValue<int?>("P159", null);
            if (intValue != null)
            {
                szczegolowe.P_159 = (sbyte)intValue.Value;
                szczegolowe.P_159Specified = true;
            }

            intValue = GetValue<int?>("P160", null);
            if (intValue != null)
            {
                szczegolowe.P_160 = (sbyte)intValue.Value;
                szczegolowe.P_160Specified = true;
            }

            intValue = GetValue<int?>("P161", null);
            if (intValue != null)
            {
                szczegolowe.P_161 = (sbyte)intValue.Value;
                szczegolowe.P_161Specified = true;
            }

            intValue = GetValue<int?>("P162", null);
            if (intValue != null)
            {
                szczegolowe.P_162 = (sbyte)intValue.Value;
                szczegolowe.P_162Specified = true;
            }

            intValue = GetValue<int?>("P163", null);
            if (intValue != null)
            {
                szczegolowe.P_163 = (sbyte)intValue.Value;
                szczegolowe.P_163Specified = true;
            }

            intValue = GetValue<int?>("P164", null);
            if (intValue != null)
            {
                szczegolowe.P_164 = (sbyte)intValue.Value;
                szczegolowe.P_164Specified = true;
            }

            // The derived positions in this block still hold form values when it is returned;
            // Construct brings them in line through SumUpFields.
            return szczegolowe;
        }

        /// <summary>
        /// Konstruuje obiekt IdentyfikatorOsobyFizycznej
        /// </summary>
        /// <returns></returns>
        TIdentyfikatorOsobyFizycznej2 IdentyfikatorOsobyFizycznej()
        {
            // Natural-person branch: NIP comes from P001, and the name parts and birth date from
            // P009_1 to P009_3. The date goes through the converter as DateTime, so the converter
            // decides what a missing date becomes.
            return new TIdentyfikatorOsobyFizycznej2
            {
                NIP = GetValue<string>("P001"),
                Nazwisko = GetValue<string>("P009_1"),
                ImiePierwsze = GetValue<string>("P009_2"),
                DataUrodzenia = GetValue<DateTime>("P009_3"),
            };
        }

        /// <summary>
        /// Konstruuje obiekt IdentyfikatorOsobyNiefizycznej
        /// </summary>
        /// <returns></returns>
        TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            // Non-natural-person branch: PelnaNazwa starts from P009 and is replaced by P009_1
            // when that is non-empty. If both are set, P009_1 wins; if P009_1 is empty, the P009
            // result stays.
            TIdentyfikatorOsobyNiefizycznej idNiefizyczny =  new TIdentyfikatorOsobyNiefizycznej();
            idNiefizyczny.NIP = GetValue<string>("P001");
            idNiefizyczny.PelnaNazwa = GetValue<string>("P009");
            string str = GetValue<string>("P009_1");
            if (!string.IsNullOrEmpty(str))
                idNiefizyczny.PelnaNazwa = str;
            return idNiefizyczny;
        }

        /// <summary>
        /// Konstruuje obiekt CelZlozenia
        /// </summary>
        /// <returns></returns>
        TNaglowekCelZlozenia CelZlozenia()
        {
            // P006 defaults to 1. Construct treats 2 as the case that may need the ORD-ZU
            // attachment.
            TNaglowekCelZlozenia celZlozenia = new TNaglowekCelZlozenia();
            int celZlozeniaValue = GetValue<int>("P006", 1);
            // Convert.ToSByte throws OverflowException outside -128..127 and the empty catch
            // swallows it. A value such as 200 therefore leaves Value as a new
            // TNaglowekCelZlozenia holds it, and the build continues.
            try { celZlozenia.Value = Convert.ToSByte(celZlozeniaValue); }
            catch { }
            // The object is returned even when the conversion above threw, so callers never get
            // null here.
            return celZlozenia;
        }

        /// <summary>
        /// Konstruuje obiekt KodFormularza
        /// </summary>
        /// <returns></returns>
        TNaglowekKodFormularza KodFormularza()
        {
            return new TNaglowekKodFormularza();
        }

        /// <summary>
        /// Wypełnia załącznik ORD-U
        /// </summary>
        Zalacznik_ORDZU WypelnijOrdZu()
        {
            // The attachment is built only from PZ1013, which Construct has already checked to be
            // non-empty, and that text goes into P_13 of the attachment's details.
            Zalacznik_ORDZU ordzu = new Zalacznik_ORDZU();
            ordzu.Naglowek = NaglowekORDZU();
            ordzu.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();

            ordzu.PozycjeSzczegolowe.P_13 = GetValue<string>("PZ1013");

            return ordzu;
        }

        /// <summary>
        /// Wypełnia nagłówek załącznika ORD-U
        /// </summary>
        TNaglowek_ORDZU NaglowekORDZU()
        {
            //Tworzymy nagłówek
            TNaglowek_ORDZU naglowek = new TNaglowek_ORDZU();
            // As in the main header, the form code object is created with no property set; the
            // variant is fixed at 3.
            naglowek.KodFormularza = new TNaglowek_ORDZUKodFormularza();

            naglowek.WariantFormularza = 3;

            return naglowek;
        }

        /// <summary>
        /// Derives three layers of totals from the detail positions. Each input is parsed from its
        /// string, with an absent one counting as 0, and every total is clamped at 0 with Math.Max,
        /// so negative inputs can lower a total but never push it below zero. P_70–P_81,
        /// P_122–P_133 and P_146–P_157 are only written here, never read.
        /// </summary>
        void SumUpFields(Deklaracja declaration)
        {
            //Pola sumujące
            DeklaracjaPozycjeSzczegolowe szczegolowe = declaration.PozycjeSzczegolowe;
            // A declaration without a detail block is left untouched. Construct always supplies
            // one; the XML overload may not.
            if (szczegolowe != null)
            {
                // decimal.Parse uses the current culture, the same one the ToString calls below
                // use to write the results. A string that is not a number, or an empty one, throws
                // FormatException and stops the whole recomputation.
                decimal initialP16 = szczegolowe.P_16 != null ? decimal.Parse(szczegolowe.P_16) : 0m;
                decimal initialP17 = szczegolowe.P_17 != null ? decimal.Parse(szczegolowe.P_17) : 0m;
                decimal initialP18 = szczegolowe.P_18 != null ? decimal.Parse(szczegolowe.P_18) : 0m;
                decimal initialP19 = szczegolowe.P_19 != null ? decimal.Parse(szczegolowe.P_19) : 0m;
                decimal initialP20 = szczegolowe.P_20 != null ? decimal.Parse(szczegolowe.P_20) : 0m;
                decimal initialP21 = szczegolowe.P_21 != null ? decimal.Parse(szczegolowe.P_21) : 0m;
                decimal initialP28 = szczegolowe.P_28 != null ? decimal.Parse(szczegolowe.P_28) : 0m;
                decimal initialP29 = szczegolowe.P_29 != null ? decimal.Parse(szczegolowe.P_29) : 0m;
                decimal initialP30 = szczegolowe.P_30 != null ? decimal.Parse(szczegolowe.P_30) : 0m;
                decimal initialP31 = szczegolowe.P_31 != null ? decimal.Parse(szczegolowe.P_31) : 0m;
                decimal initialP32 = szczegolowe.P_32 != null ? decimal.Parse(szczegolowe.P_32) : 0m;
                decimal initialP33 = szczegolowe.P_33 != null ? decimal.Parse(szczegolowe.P_33) : 0m;
                decimal initialP34 = szczegolowe.P_34 != null ? decimal.Parse(szczegolowe.P_34) : 0m;
                decimal initialP35 = szczegolowe.P_35 != null ? decimal.Parse(szczegolowe.P_35) : 0m;
                decimal initialP36 = szczegolowe.P_36 != null ? decimal.Parse(szczegolowe.P_36) : 0m;
                decimal initialP37 = szczegolowe.P_37 != null ? decimal.Parse(szczegolowe.P_37) : 0m;
                decimal initialP38 = szczegolowe.P_38 != null ? decimal.Parse(szczegolowe.P_38) : 0m;
                decimal initialP39 = szczegolowe.P_39 != null ? decimal.Parse(szczegolowe.P_39) : 0m;
                decimal initialP40 = szczegolowe.P_40 != null ? decimal.Parse(szczegolowe.P_40) : 0m;
                decimal initialP41 = szczegolowe.P_41 != null ? decimal.Parse(szczegolowe.P_41) : 0m;
                decimal initialP42 = szczegolowe.P_42 != null ? decimal.Parse(szczegolowe.P_42) : 0m;
                decimal initialP43 = szczegolowe.P_43 != null ? decimal.Parse(szczegolowe.P_43) : 0m;
                decimal initialP44 = szczegolowe.P_44 != null ? decimal.Parse(szczegolowe.P_44) : 0m;
                decimal initialP45 = szczegolowe.P_45 != null ? decimal.Parse(szczegolowe.P_45) : 0m;
                decimal initialP46 = szczegolowe.P_46 != null ? decimal.Parse(szczegolowe.P_46) : 0m;
                decimal initialP47 = szczegolowe.P_47 != null ? decimal.Parse(szczegolowe.P_47) : 0m;
                decimal initialP48 = szczegolowe.P_48 != null ? decimal.Parse(szczegolowe.P_48) : 0m;
                decimal initialP49 = szczegolowe.P_49 != null ? decimal.Parse(szczegolowe.P_49) : 0m;
                decimal initialP50 = szczegolowe.P_50 != null ? decimal.Parse(szczegolowe.P_50) : 0m;
                decimal initialP51 = szczegolowe.P_51 != null ? decimal.Parse(szczegolowe.P_51) : 0m;
                decimal initialP52 = szczegolowe.P_52 != null ? decimal.Parse(szczegolowe.P_52) : 0m;
                decimal initialP53 = szczegolowe.P_53 != null ? decimal.Parse(szczegolowe.P_53) : 0m;
                decimal initialP54 = szczegolowe.P_54 != null ? decimal.Parse(szczegolowe.P_54) : 0m;
                decimal initialP55 = szczegolowe.P_55 != null ? decimal.Parse(szczegolowe.P_55) : 0m;
                decimal initialP56 = szczegolowe.P_56 != null ? decimal.Parse(szczegolowe.P_56) : 0m;
                decimal initialP57 = szczegolowe.P_57 != null ? decimal.Parse(szczegolowe.P_57) : 0m;
                decimal initialP58 = szczegolowe.P_58 != null ? decimal.Parse(szczegolowe.P_58) : 0m;
                decimal initialP59 = szczegolowe.P_59 != null ? decimal.Parse(szczegolowe.P_59) : 0m;
                decimal initialP60 = szczegolowe.P_60 != null ? decimal.Parse(szczegolowe.P_60) : 0m;
                decimal initialP61 = szczegolowe.P_61 != null ? decimal.Parse(szczegolowe.P_61) : 0m;
                decimal initialP62 = szczegolowe.P_62 != null ? decimal.Parse(szczegolowe.P_62) : 0m;
                decimal initialP63 = szczegolowe.P_63 != null ? decimal.Parse(szczegolowe.P_63) : 0m;
                decimal initialP64 = szczegolowe.P_64 != null ? decimal.Parse(szczegolowe.P_64) : 0m;
                decimal initialP65 = szczegolowe.P_65 != null ? decimal.Parse(szczegolowe.P_65) : 0m;
                decimal initialP66 = szczegolowe.P_66 != null ? decimal.Parse(szczegolowe.P_66) : 0m;
                decimal initialP67 = szczegolowe.P_67 != null ? decimal.Parse(szczegolowe.P_67) : 0m;
                decimal initialP68 = szczegolowe.P_68 != null ? decimal.Parse(szczegolowe.P_68) : 0m;
                decimal initialP69 = szczegolowe.P_69 != null ? decimal.Parse(szczegolowe.P_69) : 0m;
                // P082–P093 are parsed here. P070–P081 are skipped because the first layer
                // produces them.
                decimal initialP82 = szczegolowe.P_82 != null ? decimal.Parse(szczegolowe.P_82) : 0m;
                decimal initialP83 = szczegolowe.P_83 != null ? decimal.Parse(szczegolowe.P_83) : 0m;
                decimal initialP84 = szczegolowe.P_84 != null ? decimal.Parse(szczegolowe.P_84) : 0m;
                decimal initialP85 = szczegolowe.P_85 != null ? decimal.Parse(szczegolowe.P_85) : 0m;
                decimal initialP86 = szczegolowe.P_86 != null ? decimal.Parse(szczegolowe.P_86) : 0m;
                decimal initialP87 = szczegolowe.P_87 != null ? decimal.Parse(szczegolowe.P_87) : 0m;
                decimal initialP88 = szczegolowe.P_88 != null ? decimal.Parse(szczegolowe.P_88) : 0m;
                decimal initialP89 = szczegolowe.P_89 != null ? decimal.Parse(szczegolowe.P_89) : 0m;
                decimal initialP90 = szczegolowe.P_90 != null ? decimal.Parse(szczegolowe.P_90) : 0m;
                decimal initialP91 = szczegolowe.P_91 != null ? decimal.Parse(szczegolowe.P_91) : 0m;
                decimal initialP92 = szczegolowe.P_92 != null ? decimal.Parse(szczegolowe.P_92) : 0m;
                decimal initialP93 = szczegolowe.P_93 != null ? decimal.Parse(szczegolowe.P_93) : 0m;
                decimal initialP94 = szczegolowe.P_94 != null ? decimal.Parse(szczegolowe.P_94) : 0m;
                decimal initialP95 = szczegolowe.P_95 != null ? decimal.Parse(szczegolowe.P_95) : 0m;
                decimal initialP96 = szczegolowe.P_96 != null ? decimal.Parse(szczegolowe.P_96) : 0m;
                decimal initialP97 = szczegolowe.P_97 != null ? decimal.Parse(szczegolowe.P_97) : 0m;
                decimal initialP98 = szczegolowe.P_98 != null ? decimal.Parse(szczegolowe.P_98) : 0m;
                decimal initialP99 = szczegolowe.P_99 != null ? decimal.Parse(szczegolowe.P_99) : 0m;
                decimal initialP100 = szczegolowe.P_100 != null ? decimal.Parse(szczegolowe.P_100) : 0m;
                decimal initialP101 = szczegolowe.P_101 != null ? decimal.Parse(szczegolowe.P_101) : 0m;
                decimal initialP102 = szczegolowe.P_102 != null ? decimal.Parse(szczegolowe.P_102) : 0m;
                decimal initialP103 = szczegolowe.P_103 != null ? decimal.Parse(szczegolowe.P_103) : 0m;
                decimal initialP104 = szczegolowe.P_104 != null ? decimal.Parse(szczegolowe.P_104) : 0m;
                decimal initialP105 = szczegolowe.P_105 != null ? decimal.Parse(szczegolowe.P_105) : 0m;
                decimal initialP106 = szczegolowe.P_106 != null ? decimal.Parse(szczegolowe.P_106) : 0m;
                decimal initialP107 = szczegolowe.P_107 != null ? decimal.Parse(szczegolowe.P_107) : 0m;
                decimal initialP108 = szczegolowe.P_108 != null ? decimal.Parse(szczegolowe.P_108) : 0m;
                decimal initialP109 = szczegolowe.P_109 != null ? decimal.Parse(szczegolowe.P_109) : 0m;
                decimal initialP110 = szczegolowe.P_110 != null ? decimal.Parse(szczegolowe.P_110) : 0m;
                decimal initialP111 = szczegolowe.P_111 != null ? decimal.Parse(szczegolowe.P_111) : 0m;
                decimal initialP112 = szczegolowe.P_112 != null ? decimal.Parse(szczegolowe.P_112) : 0m;
                decimal initialP113 = szczegolowe.P_113 != null ? decimal.Parse(szczegolowe.P_113) : 0m;
                decimal initialP114 = szczegolowe.P_114 != null ? decimal.Parse(szczegolowe.P_114) : 0m;
                decimal initialP115 = szczegolowe.P_115 != null ? decimal.Parse(szczegolowe.P_115) : 0m;
                decimal initialP116 = szczegolowe.P_116 != null ? decimal.Parse(szczegolowe.P_116) : 0m;
                decimal initialP117 = szczegolowe.P_117 != null ? decimal.Parse(szczegolowe.P_117) : 0m;
                decimal initialP118 = szczegolowe.P_118 != null ? decimal.Parse(szczegolowe.P_118) : 0m;
                decimal initialP119 = szczegolowe.P_119 != null ? decimal.Parse(szczegolowe.P_119) : 0m;
                decimal initialP120 = szczegolowe.P_120 != null ? decimal.Parse(szczegolowe.P_120) : 0m;
                decimal initialP121 = szczegolowe.P_121 != null ? decimal.Parse(szczegolowe.P_121) : 0m;
                // P122–P133 are likewise skipped, being second-layer outputs; P134–P145 are the
                // last inputs.
                decimal initialP134 = szczegolowe.P_134 != null ? decimal.Parse(szczegolowe.P_134) : 0m;
                decimal initialP135 = szczegolowe.P_135 != null ? decimal.Parse(szczegolowe.P_135) : 0m;
                decimal initialP136 = szczegolowe.P_136 != null ? decimal.Parse(szczegolowe.P_136) : 0m;
                decimal initialP137 = szczegolowe.P_137 != null ? decimal.Parse(szczegolowe.P_137) : 0m;
                decimal initialP138 = szczegolowe.P_138 != null ? decimal.Parse(szczegolowe.P_138) : 0m;
                decimal initialP139 = szczegolowe.P_139 != null ? decimal.Parse(szczegolowe.P_139) : 0m;
                decimal initialP140 = szczegolowe.P_140 != null ? decimal.Parse(szczegolowe.P_140) : 0m;
                decimal initialP141 = szczegolowe.P_141 != null ? decimal.Parse(szczegolowe.P_141) : 0m;
                decimal initialP142 = szczegolowe.P_142 != null ? decimal.Parse(szczegolowe.P_142) : 0m;
                decimal initialP143 = szczegolowe.P_143 != null ? decimal.Parse(szczegolowe.P_143) : 0m;
                decimal initialP144 = szczegolowe.P_144 != null ? decimal.Parse(szczegolowe.P_144) : 0m;
                decimal initialP145 = szczegolowe.P_145 != null ? decimal.Parse(szczegolowe.P_145) : 0m;

                //Suma druga
                decimal t0Value = Math.Max(initialP16 + initialP34 + initialP46 + initialP58, 0);
                // First layer. P_70–P_75 each sum one of P016–P021 with the matching P034–P039,
                // P046–P051 and P058–P063. P_76–P_81 do the same with P028–P033, P040–P045,
                // P052–P057 and P064–P069. Example: P016=100, P034=50, P046=-200, P058=0 give -50,
                // clamped to 0. These totals are written as decimal strings, so on the XML route a
                // fraction in the inputs carries through.
                szczegolowe.P_70 = t0Value.ToString();
                decimal t1Value = Math.Max(initialP17 + initialP35 + initialP47 + initialP59, 0);
                szczegolowe.P_71 = t1Value.ToString();
                decimal t2Value = Math.Max(initialP18 + initialP36 + initialP48 + initialP60, 0);
                szczegolowe.P_72 = t2Value.ToString();
                decimal t3Value = Math.Max(initialP19 + initialP37 + initialP49 + initialP61, 0);
                szczegolowe.P_73 = t3Value.ToString();
                decimal t4Value = Math.Max(initialP20 + initialP38 + initialP50 + initialP62, 0);
                szczegolowe.P_74 = t4Value.ToString();
                decimal t5Value = Math.Max(initialP21 + initialP39 + initialP51 + initialP63, 0);
                szczegolowe.P_75 = t5Value.ToString();
                decimal t6Value = Math.Max(initialP28 + initialP40 + initialP52 + initialP64, 0);
                szczegolowe.P_76 = t6Value.ToString();
                decimal t7Value = Math.Max(initialP29 + initialP41 + initialP53 + initialP65, 0);
                szczegolowe.P_77 = t7Value.ToString();
                decimal t8Value = Math.Max(initialP30 + initialP42 + initialP54 + initialP66, 0);
                szczegolowe.P_78 = t8Value.ToString();
                decimal t9Value = Math.Max(initialP31 + initialP43 + initialP55 + initialP67, 0);
                szczegolowe.P_79 = t9Value.ToString();
                decimal t10Value = Math.Max(initialP32 + initialP44 + initialP56 + initialP68, 0);
                szczegolowe.P_80 = t10Value.ToString();
                decimal t11Value = Math.Max(initialP33 + initialP45 + initialP57 + initialP69, 0);
                szczegolowe.P_81 = t11Value.ToString();
                // The second layer starts from the clamped first total, not the raw sum: P_122 =
                // max(t0 + P094 + P106 − P082 − P110, 0). Example: t0=0 (clamped from -50),
                // P094=30, P106=0, P082=10, P110=5 give 15, whereas the unclamped -50 would have
                // given 0.
                decimal t12Value = Math.Max(t0Value + initialP94 + initialP106 - initialP82 - initialP110, 0);
                szczegolowe.P_122 = t12Value.ToString();
                decimal t13Value = Math.Max(t1Value + initialP95 + initialP107 - initialP83 - initialP111, 0);
                szczegolowe.P_123 = t13Value.ToString();
                decimal t14Value = Math.Max(t2Value + initialP96 + initialP108 - initialP84 - initialP112, 0);
                szczegolowe.P_124 = t14Value.ToString();
                decimal t15Value = Math.Max(t3Value + initialP97 + initialP109 - initialP85 - initialP113, 0);
                szczegolowe.P_125 = t15Value.ToString();
                // From P_126 onward there is no second addend: only P098–P105 are added, while
                // P086–P093 and P114–P121 are subtracted.
                decimal t16Value = Math.Max(t4Value + initialP98 - initialP86 - initialP114, 0);
                szczegolowe.P_126 = t16Value.ToString();
                decimal t17Value = Math.Max(t5Value + initialP99 - initialP87 - initialP115, 0);
                szczegolowe.P_127 = t17Value.ToString();
                decimal t18Value = Math.Max(t6Value + initialP100 - initialP88 - initialP116, 0);
                szczegolowe.P_128 = t18Value.ToString();
                decimal t19Value = Math.Max(t7Value + initialP101 - initialP89 - initialP117, 0);
                szczegolowe.P_129 = t19Value.ToString();
                decimal t20Value = Math.Max(t8Value + initialP102 - initialP90 - initialP118, 0);
                szczegolowe.P_130 = t20Value.ToString();
                decimal t21Value = Math.Max(t9Value + initialP103 - initialP91 - initialP119, 0);
                szczegolowe.P_131 = t21Value.ToString();
                decimal t22Value = Math.Max(t10Value + initialP104 - initialP92 - initialP120, 0);
                szczegolowe.P_132 = t22Value.ToString();
                decimal t23Value = Math.Max(t11Value + initialP105 - initialP93 - initialP121, 0);
                szczegolowe.P_133 = t23Value.ToString();

                //Suma trzecia
                decimal u0Value = Math.Max(t12Value - initialP134, 0);
                // Third layer. Each of P_146–P_157 is the matching second total minus one of
                // P134–P145, clamped at 0 and truncated to int before it is written. For example,
                // P_122 of 15 minus P134 of 20 gives 0, not -5.
                szczegolowe.P_146 = ((int)u0Value).ToString();
                decimal u1Value = Math.Max(t13Value - initialP135, 0);
                szczegolowe.P_147 = ((int)u1Value).ToString();
                decimal u2Value = Math.Max(t14Value - initialP136, 0);
                szczegolowe.P_148 = ((int)u2Value).ToString();
                decimal u3Value = Math.Max(t15Value - initialP137, 0);
                szczegolowe.P_149 = ((int)u3Value).ToString();
                decimal u4Value = Math.Max(t16Value - initialP138, 0);
                szczegolowe.P_150 = ((int)u4Value).ToString();
                decimal u5Value = Math.Max(t17Value - initialP139, 0);
                szczegolowe.P_151 = ((int)u5Value).ToString();
                decimal u6Value = Math.Max(t18Value - initialP140, 0);
                szczegolowe.P_152 = ((int)u6Value).ToString();
                decimal u7Value = Math.Max(t19Value - initialP141, 0);
                szczegolowe.P_153 = ((int)u7Value).ToString();
                decimal u8Value = Math.Max(t20Value - initialP142, 0);
                szczegolowe.P_154 = ((int)u8Value).ToString();
                decimal u9Value = Math.Max(t21Value - initialP143, 0);
                szczegolowe.P_155 = ((int)u9Value).ToString();
                decimal u10Value = Math.Max(t22Value - initialP144, 0);
                szczegolowe.P_156 = ((int)u10Value).ToString();
                decimal u11Value = Math.Max(t23Value - initialP145, 0);
                // The last of the twelve third-layer writes: P_157 comes from P_133 and P145.
                // After it, all three layers agree with the current inputs.
                szczegolowe.P_157 = ((int)u11Value).ToString();
            }
        }
    }
}
