/*
 * Turns a dictionary of form field values, keyed by codes such as "P004" or "PZ1013", into a
 * Deklaracja object and serializes it to an XmlDocument. Construct stores the dictionary in a
 * field, and the private builders for the header, subject, detail positions and ORDZU attachment
 * read it through the two GetValue overloads, so that field must be set before any builder runs.
 * After the object is filled, the private SumUpFields overwrites the derived detail positions
 * using the entered ones. The public SumUpFields repeats only that calculation for an existing XML
 * document, round-tripping it through the same XmlCreator, and never reads the dictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace eDeklaracje.TaxDeclarationForms.Pit4R_9.Wersja1_2
{
    /// <summary>
    /// Klasa żródłowa konstruktora deklaracji PIT4R_9.
    /// </summary>
    class DeclarationConstructor
    {
        #region "  Pola klasowe  "

        /// <summary>
        /// Konwerter wartości pola.
        /// </summary>
        private ValueDataTypeConverter valueConverter;

        /// <summary>
        /// Klasa z wartościami pól deklaracji.
        /// </summary>
        private Dictionary<string, string> taxDeclarationFields;

        /// <summary>
        /// Obiekt tworzący klasę Deklaracja z schematu XML deklaracji.
        /// </summary>
        private XmlCreator<Deklaracja> xmlCreator;
        
        #endregion "--------------------"

        #region "  Konstruktory  "

        /// <summary>
        /// Konstruktor klasy.
        /// </summary>
        /// <param name="formType">Obiekt z aktualnie przetwarzanym typem formularza.</param>
        public DeclarationConstructor(eDeklaracje.TaxDeclarationFormContracts.ITaxDeclarationFormType formType)
        {
            // The converter is bound to the form type once here. It then receives every raw string
            // from the dictionary together with its field name, so conversion can differ per
            // field, and both GetValue overloads depend on it.
            this.valueConverter = new ValueDataTypeConverter(formType);
            // A single XmlCreator instance works in both directions. Create(Deklaracja) produces
            // the XmlDocument returned by Construct and by the public SumUpFields, and
            // Create(XmlDocument) rebuilds the object inside that SumUpFields.
            this.xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        #endregion "---------------------------"

        /// <summary>
        /// Metoda konstruuje formularz deklaracji PIT4R na base klasy pól formularza.
        /// </summary>
        /// <param name="taxDeclarationFields">Klasa z polami formularza.</param>
        /// <returns>Formularz deklaracji w formacie XML.</returns>
        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            // Przepisanie pól formularza
            this.taxDeclarationFields = taxDeclarationFields;

            // Utworzenie obiektu klasy Deklaracja do zserializowania
            Deklaracja declaration = new Deklaracja();

            // Uzupełnienie formularza
            declaration.Naglowek = this.Naglowek();
            // Naglowek must be built before the attachment check below, because that check
            // dereferences Naglowek.CelZlozenia. The subject and detail builders do not use each
            // other's results; they only read the dictionary.
            declaration.Podmiot1 = this.Podmiot1();
            // The detail positions filled here include the derived ones, copied as they stand in
            // the dictionary. SumUpFields later replaces those, so only the entered positions
            // reach the XML unchanged.
            declaration.PozycjeSzczegolowe = this.PozycjeSzczegolowe();

            // The ORDZU attachment is added only when the purpose value equals 2 and PZ1013 holds
            // text. For example, P006 = "1" with PZ1013 filled gives no attachment, and P006 = "2"
            // with PZ1013 empty or missing gives none either.
            if (declaration.Naglowek.CelZlozenia.Value == 2 && !String.IsNullOrEmpty(this.GetValue<String>("PZ1013")))
            {
                // Zalaczniki is assigned only on this path within Construct.
                declaration.Zalaczniki = new DeklaracjaZalaczniki();
                // WypelnijOrdZu reads PZ1013 from the dictionary again, and the condition above
                // guarantees it is non-empty at this point.
                declaration.Zalaczniki.Zalacznik_ORDZU = this.WypelnijOrdZu();
            }

            // Pouczenia is fixed to one on every construction, regardless of any dictionary entry,
            // and SumUpFields neither reads nor changes it.
            declaration.Pouczenia = Decimal.One; // wartość 'Oświadczam pod rygorem odpowiedzialności karnej...'


            // Obliczenia deklaracji
            this.SumUpFields(declaration);

            // Utworzenie dokumentu XML
            return this.xmlCreator.Create(declaration);
        }

        /// <summary>
        /// Metoda przelicza pola formularza deklaracji.
        /// </summary>
        /// <param name="xmlDeclaration">Dokument XML deklaracji do przeliczenia.</param>
        /// <returns>Dokument XML deklaracji po przeliczeniu.</returns>
        public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
        {
            // Utworzenie klasy obiektu dokumentu
            Deklaracja declaration = this.xmlCreator.Create(xmlDeclaration);
            // The rebuilt object is recalculated in place by the private overload, where positions
            // missing from the XML count as zero. taxDeclarationFields is not consulted, so this
            // path also works on an instance whose Construct was never called.
            this.SumUpFields(declaration);

            // Utworzenie dokumentu XML na podstawie klasy
            return this.xmlCreator.Create(declaration);
        }

        #region "  Metody pomocnicze  "

        /// <summary>
        /// Pobiera wartość pola formularza.
        /// </summary>
        /// <typeparam name="T">Typ pobieranej wartości.</typeparam>
        /// <param name="fieldName">Nazwa pola do pobrania.</param>
        /// <returns>Zwraca wartość pola formularza.</returns>
        private T GetValue<T>(String fieldName)
        {
            // A key absent from the dictionary leaves value null, and the converter alone decides
            // what null becomes for T, because this overload passes no fallback. The dictionary
            // field must already have been set by Construct; otherwise TryGetValue is called on
            // null and throws NullReferenceException.
            String value = null;
            
            // Pobranie wartości
            this.taxDeclarationFields.TryGetValue(fieldName, out value);

            // Konwersja do zadanego typu
            return this.valueConverter.GetValue<T>(fieldName, value);
        }

        /// <summary>
        /// Pobiera wartość pola formularza. Jeżeli wartość pola jest pusta lub nie mogła być przekonwertowana do zadanego typu, zostaje zwrócona wartość domyślna.
        /// </summary>
        /// <typeparam name="T">Typ pobieranej wartości.</typeparam>
        /// <param name="fieldName">Nazwa pola do pobrania.</param>
        /// <param name="defaultValue">Wartość zwracana w przypadku braku wartości domyślnej w pobieranym polu</param>
        /// <returns>Zwraca wartość pola formularza.</returns>
        private T GetValue<T>(String fieldName, T defaultValue)
        {
            // This does the same lookup as the overload above, but defaultValue is handed to the
            // converter along with the raw string. The converter therefore has a fallback
            // available for a missing key, whose value arrives here as null.
            String value = null;

            // Pobranie wartości
            this.taxDeclarationFields.TryGetValue(fieldName, out value);

            // Konwersja do zadanego typu
            return this.valueConverter.GetValue<T>(fieldName, value, defaultValue);
        }

        /// <summary>
        /// Metody zwraca obiekt z wartościami nagłówka deklaracji.
        /// </summary>
        /// <returns>Nagłówek deklaracji.</returns>
        private TNaglowek Naglowek()
        {
            // Utworzenie i uzupełnienie nagłówka
            TNaglowek label = new TNaglowek();
            // KodFormularza only instantiates the code object, and nothing from the dictionary
            // influences it.
            label.KodFormularza = this.KodFormularza();
            label.WariantFormularza = 9; // WariantFormularza: Deklaracji PIT-4R (9)
            // P004 is read as Int32 with a fallback of the year before the current local year, so
            // running in year N gives N-1. The result is stored as text in Rok.
            label.Rok = this.GetValue<Int32>("P004", DateTime.Now.Year - 1).ToString();

            // The empty-string fallback keeps strKodUrzedu non-null for StartsWith below, so a
            // missing P005 does not throw a NullReferenceException there.
            String strKodUrzedu = this.GetValue<String>("P005", "");
            // Any exception from the prefixing or parsing is swallowed, and KodUrzedu is left as
            // the new header object had it. No error reaches the caller for an unrecognised office
            // code.
            try
            {
                // The code expects enum member names made of "Item" followed by the office code. A
                // bare value such as "1234" becomes "Item1234" before parsing, a value already
                // starting with "Item" is used unchanged, and an empty P005 becomes just "Item".
                if (!strKodUrzedu.StartsWith("Item"))
                {
                    strKodUrzedu = "Item" + strKodUrzedu;
                }

                // Enum.Parse matches names case-sensitively and throws ArgumentException for an
                // unknown name, which the empty catch absorbs.
                label.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), strKodUrzedu);
            }
            catch { }

            // The purpose is built last in the header, and Construct reads its Value to decide
            // whether to add the ORDZU attachment.
            label.CelZlozenia = this.CelZlozenia();

            return label;
        }

        /// <summary>
        /// Metoda zwraca obiekt informacji o podmiocie dla którego został wypełniony formularz.
        /// </summary>
        /// <returns>Wypełniony obiekt informacji z podmiotem.</returns>
        private DeklaracjaPodmiot1 Podmiot1()
        {
            // Utworzenie obiektu z podmiotem składającym deklarację
            DeklaracjaPodmiot1 subject = new DeklaracjaPodmiot1();
            // P008 picks the subject kind, with a fallback of 1. A value of 1 builds the
            // non-natural-person identifier and 2 builds the natural-person one. Any other number,
            // for example 3, leaves subject.Item unassigned, so the subject carries no identifier.
            Int32 subjectType = this.GetValue<Int32>("P008", 1);

            if (subjectType == 1)
            {
                // Wybór NIE_OFIZ
                subject.Item = this.IdentyfikatorOsobyNiefizycznej();
            }
            else if (subjectType == 2)
            {
                // Wybór OS_FIZ
                subject.Item = this.IdentyfikatorOsobyFizycznej();
            }

            // Both identifier builders read P001 for NIP and also read P009_1, but each uses
            // P009_1 for a different purpose, as noted in each builder.
            return subject;
        }

        /// <summary>
        /// Metoda zwraca wypełniony obiekt PozycjeSzczegolowe.
        /// </summary>
        /// <returns>Wypełniony obiekt PozycjeSzczegolowe.</returns>
        private PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            // Utworzenie pustego obiektu pozycji szczegółowych
            PozycjeSzczegolowe dpv = new PozycjeSzczegolowe();
            // The two nullable locals are reused for every position. Null means the field was
            // missing or the converter returned null, and in that case the target property is not
            // assigned at all.
            Int32? intValue;
            Decimal? decValue;

            // Generowanie pozycji poszczególnych pól
            intValue = this.GetValue<Int32?>("P007", null);
            // P_7 is the only position stored as a number instead of text. In an unchecked context
            // the lifted cast to SByte keeps only the low eight bits, so 300 would become 44,
            // while values from -128 to 127 pass through unchanged.
            if (intValue != null)
                dpv.P_7 = (SByte)intValue;
            // The Specified flag is assigned whether or not P007 was found, and it is true exactly
            // when a value was read.
            dpv.P_7Specified = intValue != null;

            // P010 to P015 are whole-number positions. ToString on the non-null Int32? writes the
            // plain number, so 12 becomes "12". SumUpFields reads none of them.
            intValue = this.GetValue<Int32?>("P010", null);
            if (intValue != null)
                dpv.P_10 = intValue.ToString();
            intValue = this.GetValue<Int32?>("P011", null);
            if (intValue != null)
                dpv.P_11 = intValue.ToString();
            intValue = this.GetValue<Int32?>("P012", null);
            if (intValue != null)
                dpv.P_12 = intValue.ToString();
            intValue = this.GetValue<Int32?>("P013", null);
            if (intValue != null)
                dpv.P_13 = intValue.ToString();
            intValue = this.GetValue<Int32?>("P014", null);
            if (intValue != null)
                dpv.P_14 = intValue.ToString();
            intValue = this.GetValue<Int32?>("P015", null);
            if (intValue != null)
                dpv.P_15 = intValue.ToString();
            // From here on, decimal positions are truncated toward zero by the int cast before
            // being turned into text: 1234.99 becomes "1234" and -7.9 becomes "-7". A value
            // outside the Int32 range makes the decimal-to-int conversion throw OverflowException,
            // which Construct does not catch. P016 to P021 feed P_70 to P_75 as part of the first
            // addend group in SumUpFields.
            decValue = this.GetValue<Decimal?>("P016", null);
            if (decValue != null)
                dpv.P_16 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P017", null);
            if (decValue != null)
                dpv.P_17 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P018", null);
            if (decValue != null)
                dpv.P_18 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P019", null);
            if (decValue != null)
                dpv.P_19 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P020", null);
            if (decValue != null)
                dpv.P_20 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P021", null);
            if (decValue != null)
                dpv.P_21 = ((int)decValue).ToString();
            // P022 to P027 switch back to whole-number conversion. SumUpFields skips them, even
            // though they lie between the two halves of the first addend group.
            intValue = this.GetValue<Int32?>("P022", null);
            if (intValue != null)
                dpv.P_22 = intValue.ToString();
            intValue = this.GetValue<Int32?>("P023", null);
            if (intValue != null)
                dpv.P_23 = intValue.ToString();
            intValue = this.GetValue<Int32?>("P024", null);
            if (intValue != null)
                dpv.P_24 = intValue.ToString();
            intValue = this.GetValue<Int32?>("P025", null);
            if (intValue != null)
                dpv.P_25 = intValue.ToString();
            intValue = this.GetValue<Int32?>("P026", null);
            if (intValue != null)
                dpv.P_26 = intValue.ToString();
            intValue = this.GetValue<Int32?>("P027", null);
            if (intValue != null)
                dpv.P_27 = intValue.ToString();
            // P028 to P033 complete the first addend group: they feed P_76 to P_81 in SumUpFields,
            // just as P016 to P021 feed P_70 to P_75.
            decValue = this.GetValue<Decimal?>("P028", null);
            if (decValue != null)
                dpv.P_28 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P029", null);
            if (decValue != null)
                dpv.P_29 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P030", null);
            if (decValue != null)
                dpv.P_30 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P031", null);
            if (decValue != null)
                dpv.P_31 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P032", null);
            if (decValue != null)
                dpv.P_32 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P033", null);
            if (decValue != null)
                dpv.P_33 = ((int)decValue).ToString();
            // P034 to P045 form the second addend group, added column by column into P_70 to P_81.
            decValue = this.GetValue<Decimal?>("P034", null);
            if (decValue != null)
                dpv.P_34 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P035", null);
            if (decValue != null)
                dpv.P_35 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P036", null);
            if (decValue != null)
                dpv.P_36 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P037", null);
            if (decValue != null)
                dpv.P_37 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P038", null);
            if (decValue != null)
                dpv.P_38 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P039", null);
            if (decValue != null)
                dpv.P_39 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P040", null);
            if (decValue != null)
                dpv.P_40 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P041", null);
            if (decValue != null)
                dpv.P_41 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P042", null);
            if (decValue != null)
                dpv.P_42 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P043", null);
            if (decValue != null)
                dpv.P_43 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P044", null);
            if (decValue != null)
                dpv.P_44 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P045", null);
            if (decValue != null)
                dpv.P_45 = ((int)decValue).ToString();
            // P046 to P057 form the third addend group for P_70 to P_81.
            decValue = this.GetValue<Decimal?>("P046", null);
            if (decValue != null)
                dpv.P_46 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P047", null);
            if (decValue != null)
                dpv.P_47 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P048", null);
            if (decValue != null)
                dpv.P_48 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P049", null);
            if (decValue != null)
                dpv.P_49 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P050", null);
            if (decValue != null)
                dpv.P_50 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P051", null);
            if (decValue != null)
                dpv.P_51 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P052", null);
            if (decValue != null)
                dpv.P_52 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P053", null);
            if (decValue != null)
                dpv.P_53 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P054", null);
            if (decValue != null)
                dpv.P_54 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P055", null);
            if (decValue != null)
                dpv.P_55 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P056", null);
            if (decValue != null)
                dpv.P_56 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P057", null);
            if (decValue != null)
                dpv.P_57 = ((int)decValue).ToString();
            // P058 to P069 form the fourth and last addend group. For example, P_70 is the sum of
            // P_16, P_34, P_46 and P_58, clamped at zero.
            decValue = this.GetValue<Decimal?>("P058", null);
            if (decValue != null)
                dpv.P_58 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P059", null);
            if (decValue != null)
                dpv.P_59 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P060", null);
            if (decValue != null)
                dpv.P_60 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P061", null);
            if (decValue != null)
                dpv.P_61 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P062", null);
            if (decValue != null)
                dpv.P_62 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P063", null);
            if (decValue != null)
                dpv.P_63 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P064", null);
            if (decValue != null)
                dpv.P_64 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P065", null);
            if (decValue != null)
                dpv.P_65 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P066", null);
            if (decValue != null)
                dpv.P_66 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P067", null);
            if (decValue != null)
                dpv.P_67 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P068", null);
            if (decValue != null)
                dpv.P_68 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P069", null);
            if (decValue != null)
                dpv.P_69 = ((int)decValue).ToString();
            // P070 to P081 are copied here, but SumUpFields recomputes and overwrites all twelve
            // during Construct, so dictionary values for these keys never reach the XML.
            decValue = this.GetValue<Decimal?>("P070", null);
            if (decValue != null)
                dpv.P_70 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P071", null);
            if (decValue != null)
                dpv.P_71 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P072", null);
            if (decValue != null)
                dpv.P_72 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P073", null);
            if (decValue != null)
                dpv.P_73 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P074", null);
            if (decValue != null)
                dpv.P_74 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P075", null);
            if (decValue != null)
                dpv.P_75 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P076", null);
            if (decValue != null)
                dpv.P_76 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P077", null);
            if (decValue != null)
                dpv.P_77 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P078", null);
            if (decValue != null)
                dpv.P_78 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P079", null);
            if (decValue != null)
                dpv.P_79 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P080", null);
            if (decValue != null)
                dpv.P_80 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P081", null);
            if (decValue != null)
                dpv.P_81 = ((int)decValue).ToString();
            // P082 to P093 are subtracted, one per column, from P_70 to P_81 when SumUpFields
            // derives P_134 to P_145.
            decValue = this.GetValue<Decimal?>("P082", null);
            if (decValue != null)
                dpv.P_82 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P083", null);
            if (decValue != null)
                dpv.P_83 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P084", null);
            if (decValue != null)
                dpv.P_84 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P085", null);
            if (decValue != null)
                dpv.P_85 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P086", null);
            if (decValue != null)
                dpv.P_86 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P087", null);
            if (decValue != null)
                dpv.P_87 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P088", null);
            if (decValue != null)
                dpv.P_88 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P089", null);
            if (decValue != null)
                dpv.P_89 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P090", null);
            if (decValue != null)
                dpv.P_90 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P091", null);
            if (decValue != null)
                dpv.P_91 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P092", null);
            if (decValue != null)
                dpv.P_92 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P093", null);
            if (decValue != null)
                dpv.P_93 = ((int)decValue).ToString();
            // P094 to P105 are added, one per column, in the same derivation of P_134 to P_145.
            decValue = this.GetValue<Decimal?>("P094", null);
            if (decValue != null)
                dpv.P_94 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P095", null);
            if (decValue != null)
                dpv.P_95 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P096", null);
            if (decValue != null)
                dpv.P_96 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P097", null);
            if (decValue != null)
                dpv.P_97 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P098", null);
            if (decValue != null)
                dpv.P_98 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P099", null);
            if (decValue != null)
                dpv.P_99 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P100", null);
            if (decValue != null)
                dpv.P_100 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P101", null);
            if (decValue != null)
                dpv.P_101 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P102", null);
            if (decValue != null)
                dpv.P_102 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P103", null);
            if (decValue != null)
                dpv.P_103 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P104", null);
            if (decValue != null)
                dpv.P_104 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P105", null);
            if (decValue != null)
                dpv.P_105 = ((int)decValue).ToString();
            // P106 to P109 are added only into the first four columns, P_134 to P_137. The
            // remaining eight columns have no counterpart in this group.
            decValue = this.GetValue<Decimal?>("P106", null);
            if (decValue != null)
                dpv.P_106 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P107", null);
            if (decValue != null)
                dpv.P_107 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P108", null);
            if (decValue != null)
                dpv.P_108 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P109", null);
            if (decValue != null)
                dpv.P_109 = ((int)decValue).ToString();
            // P110 to P121 are subtracted per column in the derivation of P_134 to P_145.
            decValue = this.GetValue<Decimal?>("P110", null);
            if (decValue != null)
                dpv.P_110 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P111", null);
            if (decValue != null)
                dpv.P_111 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P112", null);
            if (decValue != null)
                dpv.P_112 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P113", null);
            if (decValue != null)
                dpv.P_113 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P114", null);
            if (decValue != null)
                dpv.P_114 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P115", null);
            if (decValue != null)
                dpv.P_115 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P116", null);
            if (decValue != null)
                dpv.P_116 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P117", null);
            if (decValue != null)
                dpv.P_117 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P118", null);
            if (decValue != null)
                dpv.P_118 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P119", null);
            if (decValue != null)
                dpv.P_119 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P120", null);
            if (decValue != null)
                dpv.P_120 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P121", null);
            if (decValue != null)
                dpv.P_121 = ((int)decValue).ToString();
            // P122 to P133 are the last group subtracted per column for P_134 to P_145.
            decValue = this.GetValue<Decimal?>("P122", null);
            if (decValue != null)
                dpv.P_122 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P123", null);
            if (decValue != null)
                dpv.P_123 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P124", null);
            if (decValue != null)
                dpv.P_124 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P125", null);
            if (decValue != null)
                dpv.P_125 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P126", null);
            if (decValue != null)
                dpv.P_126 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P127", null);
            if (decValue != null)
                dpv.P_127 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P128", null);
            if (decValue != null)
                dpv.P_128 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P129", null);
            if (decValue != null)
                dpv.P_129 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P130", null);
            if (decValue != null)
                dpv.P_130 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P131", null);
            if (decValue != null)
                dpv.P_131 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P132", null);
            if (decValue != null)
                dpv.P_132 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P133", null);
            if (decValue != null)
                dpv.P_133 = ((int)decValue).ToString();
            // P134 to P145 are likewise overwritten by SumUpFields during Construct, so their
            // dictionary values are discarded.
            decValue = this.GetValue<Decimal?>("P134", null);
            if (decValue != null)
                dpv.P_134 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P135", null);
            if (decValue != null)
                dpv.P_135 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P136", null);
            if (decValue != null)
                dpv.P_136 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P137", null);
            if (decValue != null)
                dpv.P_137 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P138", null);
            if (decValue != null)
                dpv.P_138 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P139", null);
            if (decValue != null)
                dpv.P_139 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P140", null);
            if (decValue != null)
                dpv.P_140 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P141", null);
            if (decValue != null)
                dpv.P_141 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P142", null);
            if (decValue != null)
                dpv.P_142 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P143", null);
            if (decValue != null)
                dpv.P_143 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P144", null);
            if (decValue != null)
                dpv.P_144 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P145", null);
            if (decValue != null)
                dpv.P_145 = ((int)decValue).ToString();
            // P146 to P157 are subtracted from P_134 to P_145 to give the final positions P_158 to
            // P_169.
            decValue = this.GetValue<Decimal?>("P146", null);
            if (decValue != null)
                dpv.P_146 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P147", null);
            if (decValue != null)
                dpv.P_147 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P148", null);
            if (decValue != null)
                dpv.P_148 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P149", null);
            if (decValue != null)
                dpv.P_149 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P150", null);
            if (decValue != null)
                dpv.P_150 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P151", null);
            if (decValue != null)
                dpv.P_151 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P152", null);
            if (decValue != null)
                dpv.P_152 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P153", null);
            if (decValue != null)
                dpv.P_153 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P154", null);
            if (decValue != null)
                dpv.P_154 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P155", null);
            if (decValue != null)
                dpv.P_155 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P156", null);
            if (decValue != null)
                dpv.P_156 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P157", null);
            if (decValue != null)
                dpv.P_157 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P158", null);
            if (decValue != null)
                dpv.P_158 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P159", null);
            if (decValue != null)
                dpv.P_159 = ((int)decValue).ToString();
            // P158 to P169 are also recomputed and overwritten by SumUpFields, so only the
            // recomputed values appear in the XML that Construct returns.
            decValue = this.GetValue<Decimal?>("P160", null);
            if (decValue != null)
                dpv.P_160 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P161", null);
            if (decValue != null)
                dpv.P_161 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P162", null);
            if (decValue != null)
                dpv.P_162 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P163", null);
            if (decValue != null)
                dpv.P_163 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P164", null);
            if (decValue != null)
                dpv.P_164 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P165", null);
            if (decValue != null)
                dpv.P_165 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P166", null);
            if (decValue != null)
                dpv.P_166 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P167", null);
            if (decValue != null)
                dpv.P_167 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P168", null);
            if (decValue != null)
                dpv.P_168 = ((int)decValue).ToString();
            decValue = this.GetValue<Decimal?>("P169", null);
            if (decValue != null)
                dpv.P_169 = ((int)decValue).ToString();
            // P170 is the only detail position taken as a string without numeric conversion. It is
            // assigned even when the result is null, whereas every other position is skipped on
            // null.
            dpv.P_170 = this.GetValue<String>("P170", null);

            // Positions not found in the dictionary stay unassigned on the returned object, apart
            // from P_7Specified and P_170, which are always set.
            return dpv;
        }

        /// <summary>
        /// Metoda zwraca wypełniony obiekt Identyfikator osoby fizycznej.
        /// </summary>
        /// <returns>Wypełniony obiekt Identyfikator osoby fizycznej.</returns>
        private TIdentyfikatorOsobyFizycznej2 IdentyfikatorOsobyFizycznej()
        {
            // Tworzenie pustego obiektu 
            TIdentyfikatorOsobyFizycznej2 obj = new TIdentyfikatorOsobyFizycznej2();

            // Generowanie pozycji poszczególnych pól
            obj.NIP = this.GetValue<String>("P001");
            // For a natural person, P009_1 is read as the surname. The non-natural builder reads
            // the same key as an override for the full name, so this one key means different
            // things depending on P008.
            obj.Nazwisko = this.GetValue<String>("P009_1");
            // P009_2 is read only by this builder.
            obj.ImiePierwsze = this.GetValue<String>("P009_2");
            // DateTime is not nullable and this overload has no fallback, so what a missing or
            // malformed P009_3 produces is decided entirely by the converter.
            obj.DataUrodzenia = this.GetValue<DateTime>("P009_3");

            return obj;
        }

        /// <summary>
        /// Metoda zwraca wypełniony obiekt Identyfikator osoby niefizycznej.
        /// </summary>
        /// <returns>Wypełniony obiekt Identyfikator osoby niefizycznej.</returns>
        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            // Tworzenie pustego obiektu 
            TIdentyfikatorOsobyNiefizycznej obj = new TIdentyfikatorOsobyNiefizycznej();

            // Generowanie pozycji poszczególnych pól
            obj.NIP = this.GetValue<String>("P001");
            // P009 provides the base full name, which the check below may replace entirely.
            obj.PelnaNazwa = this.GetValue<String>("P009");

            // Pobieranie innych danych
            String strSubjectType = this.GetValue<String>("P009_1");
            // A non-empty P009_1 wins over P009. For example, P009 = "A" and P009_1 = "B" yield
            // PelnaNazwa "B", while an empty or missing P009_1 keeps "A".
            if (!String.IsNullOrEmpty(strSubjectType))
            {
                obj.PelnaNazwa = strSubjectType;
            }

            return obj;
        }

        /// <summary>
        /// Metoda ustawia pole Cel złożenia deklaracji.
        /// </summary>
        /// <returns>Wypełniony obiekt z celem złożenia deklaracji</returns>
        private TNaglowekCelZlozenia CelZlozenia()
        {
            TNaglowekCelZlozenia obj = new TNaglowekCelZlozenia();
            // P006 falls back to 1 when missing, and with that value Construct does not add the
            // ORDZU attachment.
            Int32 strCelZlozenia = this.GetValue<Int32>("P006", 1);

            try
            {
                // Convert.ToSByte throws OverflowException for numbers outside -128 to 127. The
                // empty catch then leaves Value as the new object had it, so P006 = 300 produces
                // no error, and the attachment check in Construct sees the unchanged value instead
                // of 2.
                obj.Value = Convert.ToSByte(strCelZlozenia);
            }
            catch { }

            // The object is returned even when conversion failed, because Construct dereferences
            // its Value without a null check.
            return obj;
        }

        /// <summary>
        /// Tworzy obiekt klasy TNaglowkeKodFormularza z predefiniowymi dla tego rodzaju deklaracji atrybutami.
        /// </summary>
        /// <returns>Obiekt klasy TNaglowkeKodFormularza</returns>
        private TNaglowekKodFormularza KodFormularza()
        {
            // Only a bare instance is created here, and none of its members are assigned in this
            // method.
            return new TNaglowekKodFormularza();
        }

        /// <summary>
        /// Tworzy obiekty załącznika ORDZU.
        /// </summary>
        /// <returns>Obiekt załącznika ORDZU</returns>
        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            Zalacznik_ORDZU zOrdzu = new Zalacznik_ORDZU();
            // The attachment header is built on its own and copies no values from the main
            // declaration header.
            zOrdzu.Naglowek = this.NaglowekORDZU();
            zOrdzu.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
            // Both PozycjeSzczegolowe and its P_13 element are created explicitly, because the
            // attachment text is written into P_13.Value, and Value is assigned on that object.
            zOrdzu.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();
            // PZ1013 is fetched from the dictionary again rather than passed in. Construct has
            // already checked that it is non-empty.
            zOrdzu.PozycjeSzczegolowe.P_13.Value = this.GetValue<String>("PZ1013");

            return zOrdzu;
        }

        /// <summary>
        /// Tworzy obiekt klasy TNaglowek_ORDZU z predefiniowymi dla tego rodzaju załącznika atrybutami.
        /// </summary>
        /// <returns>Obiekt klasy TNaglowek_ORDZU</returns>
        private TNaglowek_ORDZU NaglowekORDZU()
        {
            // Only the code object and the variant are set, and the attachment header takes no
            // values from the dictionary.
            TNaglowek_ORDZU obj = new TNaglowek_ORDZU();

            obj.KodFormularza = new TNaglowek_ORDZUKodFormularza();
            // The attachment variant is fixed at 3, independent of the main form's variant 9 and
            // of every field.
            obj.WariantFormularza = 3;

            return obj;
        }

        /// <summary>
        /// Metoda przeprowadza obliczenia na deklaracji odwzorowane z formularza.
        /// </summary>
        /// <param name="declaration">Obiekt z klasą deklaracji.</param>
        private void SumUpFields(Deklaracja declaration)
        {
            // When the details object is null, for example for an XML document without that
            // section, no position is computed and the declaration passes through unchanged.
            PozycjeSzczegolowe declarationDetails = declaration.PozycjeSzczegolowe;
            if (declarationDetails != null)
            {
                // Each input is parsed from its stored text with the current culture. A null
                // position counts as zero, while an empty or non-numeric string makes
                // Decimal.Parse throw FormatException. On the Construct path the strings come from
                // int.ToString under the same culture, so they parse back exactly. The derived
                // positions are not read here, so whatever text they held is ignored.
                Decimal P_16 = declarationDetails.P_16 != null ? Decimal.Parse(declarationDetails.P_16) : Decimal.Zero,
                        P_17 = declarationDetails.P_17 != null ? Decimal.Parse(declarationDetails.P_17) : Decimal.Zero,
                        P_18 = declarationDetails.P_18 != null ? Decimal.Parse(declarationDetails.P_18) : Decimal.Zero,
                        P_19 = declarationDetails.P_19 != null ? Decimal.Parse(declarationDetails.P_19) : Decimal.Zero,
                        P_20 = declarationDetails.P_20 != null ? Decimal.Parse(declarationDetails.P_20) : Decimal.Zero,
                        P_21 = declarationDetails.P_21 != null ? Decimal.Parse(declarationDetails.P_21) : Decimal.Zero,
                        P_28 = declarationDetails.P_28 != null ? Decimal.Parse(declarationDetails.P_28) : Decimal.Zero,
                        P_29 = declarationDetails.P_29 != null ? Decimal.Parse(declarationDetails.P_29) : Decimal.Zero,
                        P_30 = declarationDetails.P_30 != null ? Decimal.Parse(declarationDetails.P_30) : Decimal.Zero,
                        P_31 = declarationDetails.P_31 != null ? Decimal.Parse(declarationDetails.P_31) : Decimal.Zero,
                        P_32 = declarationDetails.P_32 != null ? Decimal.Parse(declarationDetails.P_32) : Decimal.Zero,
                        P_33 = declarationDetails.P_33 != null ? Decimal.Parse(declarationDetails.P_33) : Decimal.Zero,
                        P_34 = declarationDetails.P_34 != null ? Decimal.Parse(declarationDetails.P_34) : Decimal.Zero,
                        P_35 = declarationDetails.P_35 != null ? Decimal.Parse(declarationDetails.P_35) : Decimal.Zero,
                        P_36 = declarationDetails.P_36 != null ? Decimal.Parse(declarationDetails.P_36) : Decimal.Zero,
                        P_37 = declarationDetails.P_37 != null ? Decimal.Parse(declarationDetails.P_37) : Decimal.Zero,
                        P_38 = declarationDetails.P_38 != null ? Decimal.Parse(declarationDetails.P_38) : Decimal.Zero,
                        P_39 = declarationDetails.P_39 != null ? Decimal.Parse(declarationDetails.P_39) : Decimal.Zero,
                        P_40 = declarationDetails.P_40 != null ? Decimal.Parse(declarationDetails.P_40) : Decimal.Zero,
                        P_41 = declarationDetails.P_41 != null ? Decimal.Parse(declarationDetails.P_41) : Decimal.Zero,
                        P_42 = declarationDetails.P_42 != null ? Decimal.Parse(declarationDetails.P_42) : Decimal.Zero,
                        P_43 = declarationDetails.P_43 != null ? Decimal.Parse(declarationDetails.P_43) : Decimal.Zero,
                        P_44 = declarationDetails.P_44 != null ? Decimal.Parse(declarationDetails.P_44) : Decimal.Zero,
                        P_45 = declarationDetails.P_45 != null ? Decimal.Parse(declarationDetails.P_45) : Decimal.Zero,
                        P_46 = declarationDetails.P_46 != null ? Decimal.Parse(declarationDetails.P_46) : Decimal.Zero,
                        P_47 = declarationDetails.P_47 != null ? Decimal.Parse(declarationDetails.P_47) : Decimal.Zero,
                        P_48 = declarationDetails.P_48 != null ? Decimal.Parse(declarationDetails.P_48) : Decimal.Zero,
                        P_49 = declarationDetails.P_49 != null ? Decimal.Parse(declarationDetails.P_49) : Decimal.Zero,
                        P_50 = declarationDetails.P_50 != null ? Decimal.Parse(declarationDetails.P_50) : Decimal.Zero,
                        P_51 = declarationDetails.P_51 != null ? Decimal.Parse(declarationDetails.P_51) : Decimal.Zero,
                        P_52 = declarationDetails.P_52 != null ? Decimal.Parse(declarationDetails.P_52) : Decimal.Zero,
                        P_53 = declarationDetails.P_53 != null ? Decimal.Parse(declarationDetails.P_53) : Decimal.Zero,
                        P_54 = declarationDetails.P_54 != null ? Decimal.Parse(declarationDetails.P_54) : Decimal.Zero,
                        P_55 = declarationDetails.P_55 != null ? Decimal.Parse(declarationDetails.P_55) : Decimal.Zero,
                        P_56 = declarationDetails.P_56 != null ? Decimal.Parse(declarationDetails.P_56) : Decimal.Zero,
                        P_57 = declarationDetails.P_57 != null ? Decimal.Parse(declarationDetails.P_57) : Decimal.Zero,
                        P_58 = declarationDetails.P_58 != null ? Decimal.Parse(declarationDetails.P_58) : Decimal.Zero,
                        P_59 = declarationDetails.P_59 != null ? Decimal.Parse(declarationDetails.P_59) : Decimal.Zero,
                        P_60 = declarationDetails.P_60 != null ? Decimal.Parse(declarationDetails.P_60) : Decimal.Zero,
                        P_61 = declarationDetails.P_61 != null ? Decimal.Parse(declarationDetails.P_61) : Decimal.Zero,
                        P_62 = declarationDetails.P_62 != null ? Decimal.Parse(declarationDetails.P_62) : Decimal.Zero,
                        P_63 = declarationDetails.P_63 != null ? Decimal.Parse(declarationDetails.P_63) : Decimal.Zero,
                        P_64 = declarationDetails.P_64 != null ? Decimal.Parse(declarationDetails.P_64) : Decimal.Zero,
                        P_65 = declarationDetails.P_65 != null ? Decimal.Parse(declarationDetails.P_65) : Decimal.Zero,
                        P_66 = declarationDetails.P_66 != null ? Decimal.Parse(declarationDetails.P_66) : Decimal.Zero,
                        P_67 = declarationDetails.P_67 != null ? Decimal.Parse(declarationDetails.P_67) : Decimal.Zero,
                        P_68 = declarationDetails.P_68 != null ? Decimal.Parse(declarationDetails.P_68) : Decimal.Zero,
                        P_69 = declarationDetails.P_69 != null ? Decimal.Parse(declarationDetails.P_69) : Decimal.Zero,
                        P_82 = declarationDetails.P_82 != null ? Decimal.Parse(declarationDetails.P_82) : Decimal.Zero,
                        P_83 = declarationDetails.P_83 != null ? Decimal.Parse(declarationDetails.P_83) : Decimal.Zero,
                        P_84 = declarationDetails.P_84 != null ? Decimal.Parse(declarationDetails.P_84) : Decimal.Zero,
                        P_85 = declarationDetails.P_85 != null ? Decimal.Parse(declarationDetails.P_85) : Decimal.Zero,
                        P_86 = declarationDetails.P_86 != null ? Decimal.Parse(declarationDetails.P_86) : Decimal.Zero,
                        P_87 = declarationDetails.P_87 != null ? Decimal.Parse(declarationDetails.P_87) : Decimal.Zero,
                        P_88 = declarationDetails.P_88 != null ? Decimal.Parse(declarationDetails.P_88) : Decimal.Zero,
                        P_89 = declarationDetails.P_89 != null ? Decimal.Parse(declarationDetails.P_89) : Decimal.Zero,
                        P_90 = declarationDetails.P_90 != null ? Decimal.Parse(declarationDetails.P_90) : Decimal.Zero,
                        P_91 = declarationDetails.P_91 != null ? Decimal.Parse(declarationDetails.P_91) : Decimal.Zero,
                        P_92 = declarationDetails.P_92 != null ? Decimal.Parse(declarationDetails.P_92) : Decimal.Zero,
                        P_93 = declarationDetails.P_93 != null ? Decimal.Parse(declarationDetails.P_93) : Decimal.Zero,
                        P_94 = declarationDetails.P_94 != null ? Decimal.Parse(declarationDetails.P_94) : Decimal.Zero,
                        P_95 = declarationDetails.P_95 != null ? Decimal.Parse(declarationDetails.P_95) : Decimal.Zero,
                        P_96 = declarationDetails.P_96 != null ? Decimal.Parse(declarationDetails.P_96) : Decimal.Zero,
                        P_97 = declarationDetails.P_97 != null ? Decimal.Parse(declarationDetails.P_97) : Decimal.Zero,
                        P_98 = declarationDetails.P_98 != null ? Decimal.Parse(declarationDetails.P_98) : Decimal.Zero,
                        P_99 = declarationDetails.P_99 != null ? Decimal.Parse(declarationDetails.P_99) : Decimal.Zero,
                        P_100 = declarationDetails.P_100 != null ? Decimal.Parse(declarationDetails.P_100) : Decimal.Zero,
                        P_101 = declarationDetails.P_101 != null ? Decimal.Parse(declarationDetails.P_101) : Decimal.Zero,
                        P_102 = declarationDetails.P_102 != null ? Decimal.Parse(declarationDetails.P_102) : Decimal.Zero,
                        P_103 = declarationDetails.P_103 != null ? Decimal.Parse(declarationDetails.P_103) : Decimal.Zero,
                        P_104 = declarationDetails.P_104 != null ? Decimal.Parse(declarationDetails.P_104) : Decimal.Zero,
                        P_105 = declarationDetails.P_105 != null ? Decimal.Parse(declarationDetails.P_105) : Decimal.Zero,
                        P_106 = declarationDetails.P_106 != null ? Decimal.Parse(declarationDetails.P_106) : Decimal.Zero,
                        P_107 = declarationDetails.P_107 != null ? Decimal.Parse(declarationDetails.P_107) : Decimal.Zero,
                        P_108 = declarationDetails.P_108 != null ? Decimal.Parse(declarationDetails.P_108) : Decimal.Zero,
                        P_109 = declarationDetails.P_109 != null ? Decimal.Parse(declarationDetails.P_109) : Decimal.Zero,
                        P_110 = declarationDetails.P_110 != null ? Decimal.Parse(declarationDetails.P_110) : Decimal.Zero,
                        P_111 = declarationDetails.P_111 != null ? Decimal.Parse(declarationDetails.P_111) : Decimal.Zero,
                        P_112 = declarationDetails.P_112 != null ? Decimal.Parse(declarationDetails.P_112) : Decimal.Zero,
                        P_113 = declarationDetails.P_113 != null ? Decimal.Parse(declarationDetails.P_113) : Decimal.Zero,
                        P_114 = declarationDetails.P_114 != null ? Decimal.Parse(declarationDetails.P_114) : Decimal.Zero,
                        P_115 = declarationDetails.P_115 != null ? Decimal.Parse(declarationDetails.P_115) : Decimal.Zero,
                        P_116 = declarationDetails.P_116 != null ? Decimal.Parse(declarationDetails.P_116) : Decimal.Zero,
                        P_117 = declarationDetails.P_117 != null ? Decimal.Parse(declarationDetails.P_117) : Decimal.Zero,
                        P_118 = declarationDetails.P_118 != null ? Decimal.Parse(declarationDetails.P_118) : Decimal.Zero,
                        P_119 = declarationDetails.P_119 != null ? Decimal.Parse(declarationDetails.P_119) : Decimal.Zero,
                        P_120 = declarationDetails.P_120 != null ? Decimal.Parse(declarationDetails.P_120) : Decimal.Zero,
                        P_121 = declarationDetails.P_121 != null ? Decimal.Parse(declarationDetails.P_121) : Decimal.Zero,
                        P_122 = declarationDetails.P_122 != null ? Decimal.Parse(declarationDetails.P_122) : Decimal.Zero,
                        P_123 = declarationDetails.P_123 != null ? Decimal.Parse(declarationDetails.P_123) : Decimal.Zero,
                        P_124 = declarationDetails.P_124 != null ? Decimal.Parse(declarationDetails.P_124) : Decimal.Zero,
                        P_125 = declarationDetails.P_125 != null ? Decimal.Parse(declarationDetails.P_125) : Decimal.Zero,
                        P_126 = declarationDetails.P_126 != null ? Decimal.Parse(declarationDetails.P_126) : Decimal.Zero,
                        P_127 = declarationDetails.P_127 != null ? Decimal.Parse(declarationDetails.P_127) : Decimal.Zero,
                        P_128 = declarationDetails.P_128 != null ? Decimal.Parse(declarationDetails.P_128) : Decimal.Zero,
                        P_129 = declarationDetails.P_129 != null ? Decimal.Parse(declarationDetails.P_129) : Decimal.Zero,
                        P_130 = declarationDetails.P_130 != null ? Decimal.Parse(declarationDetails.P_130) : Decimal.Zero,
                        P_131 = declarationDetails.P_131 != null ? Decimal.Parse(declarationDetails.P_131) : Decimal.Zero,
                        P_132 = declarationDetails.P_132 != null ? Decimal.Parse(declarationDetails.P_132) : Decimal.Zero,
                        P_133 = declarationDetails.P_133 != null ? Decimal.Parse(declarationDetails.P_133) : Decimal.Zero,
                        P_146 = declarationDetails.P_146 != null ? Decimal.Parse(declarationDetails.P_146) : Decimal.Zero,
                        P_147 = declarationDetails.P_147 != null ? Decimal.Parse(declarationDetails.P_147) : Decimal.Zero,
                        P_148 = declarationDetails.P_148 != null ? Decimal.Parse(declarationDetails.P_148) : Decimal.Zero,
                        P_149 = declarationDetails.P_149 != null ? Decimal.Parse(declarationDetails.P_149) : Decimal.Zero,
                        P_150 = declarationDetails.P_150 != null ? Decimal.Parse(declarationDetails.P_150) : Decimal.Zero,
                        P_151 = declarationDetails.P_151 != null ? Decimal.Parse(declarationDetails.P_151) : Decimal.Zero,
                        P_152 = declarationDetails.P_152 != null ? Decimal.Parse(declarationDetails.P_152) : Decimal.Zero,
                        P_153 = declarationDetails.P_153 != null ? Decimal.Parse(declarationDetails.P_153) : Decimal.Zero,
                        P_154 = declarationDetails.P_154 != null ? Decimal.Parse(declarationDetails.P_154) : Decimal.Zero,
                        P_155 = declarationDetails.P_155 != null ? Decimal.Parse(declarationDetails.P_155) : Decimal.Zero,
                        P_156 = declarationDetails.P_156 != null ? Decimal.Parse(declarationDetails.P_156) : Decimal.Zero,
                        P_157 = declarationDetails.P_157 != null ? Decimal.Parse(declarationDetails.P_157) : Decimal.Zero;

                // P_70 to P_81 add the four addend groups column by column and clamp the result at
                // zero. For example, P_16 = 100, P_34 = 50, P_46 = -200 and P_58 = 0 sum to -50,
                // so P_70 = 0. The later expressions in this declaration use these computed values
                // rather than parsed text, so their order within the statement matters.
                Decimal P_70 = Math.Max(P_16 + P_34 + P_46 + P_58, Decimal.Zero),
                        P_71 = Math.Max(P_17 + P_35 + P_47 + P_59, Decimal.Zero),
                        P_72 = Math.Max(P_18 + P_36 + P_48 + P_60, Decimal.Zero),
                        P_73 = Math.Max(P_19 + P_37 + P_49 + P_61, Decimal.Zero),
                        P_74 = Math.Max(P_20 + P_38 + P_50 + P_62, Decimal.Zero),
                        P_75 = Math.Max(P_21 + P_39 + P_51 + P_63, Decimal.Zero),
                        P_76 = Math.Max(P_28 + P_40 + P_52 + P_64, Decimal.Zero),
                        P_77 = Math.Max(P_29 + P_41 + P_53 + P_65, Decimal.Zero),
                        P_78 = Math.Max(P_30 + P_42 + P_54 + P_66, Decimal.Zero),
                        P_79 = Math.Max(P_31 + P_43 + P_55 + P_67, Decimal.Zero),
                        P_80 = Math.Max(P_32 + P_44 + P_56 + P_68, Decimal.Zero),
                        P_81 = Math.Max(P_33 + P_45 + P_57 + P_69, Decimal.Zero),
                        P_134 = Math.Max((P_70 + P_94 + P_106 - P_82 - P_110 - P_122), Decimal.Zero),
                        P_135 = Math.Max((P_71 + P_95 + P_107 - P_83 - P_111 - P_123), Decimal.Zero),
                        P_136 = Math.Max((P_72 + P_96 + P_108 - P_84 - P_112 - P_124), Decimal.Zero),
                        P_137 = Math.Max((P_73 + P_97 + P_109 - P_85 - P_113 - P_125), Decimal.Zero),
                        P_138 = Math.Max((P_74 + P_98 - P_86 - P_114 - P_126), Decimal.Zero),
                        P_139 = Math.Max((P_75 + P_99 - P_87 - P_115 - P_127), Decimal.Zero),
                        P_140 = Math.Max((P_76 + P_100 - P_88 - P_116 - P_128), Decimal.Zero),
                        P_141 = Math.Max((P_77 + P_101 - P_89 - P_117 - P_129), Decimal.Zero),
                        P_142 = Math.Max((P_78 + P_102 - P_90 - P_118 - P_130), Decimal.Zero),
                        P_143 = Math.Max((P_79 + P_103 - P_91 - P_119 - P_131), Decimal.Zero),
                        P_144 = Math.Max((P_80 + P_104 - P_92 - P_120 - P_132), Decimal.Zero),
                        P_145 = Math.Max((P_81 + P_105 - P_93 - P_121 - P_133), Decimal.Zero),
                        P_158 = Math.Max((P_134 - P_146), Decimal.Zero),
                        P_159 = Math.Max((P_135 - P_147), Decimal.Zero),
                        P_160 = Math.Max((P_136 - P_148), Decimal.Zero),
                        P_161 = Math.Max((P_137 - P_149), Decimal.Zero),
                        P_162 = Math.Max((P_138 - P_150), Decimal.Zero),
                        P_163 = Math.Max((P_139 - P_151), Decimal.Zero),
                        P_164 = Math.Max((P_140 - P_152), Decimal.Zero),
                        P_165 = Math.Max((P_141 - P_153), Decimal.Zero),
                        P_166 = Math.Max((P_142 - P_154), Decimal.Zero),
                        P_167 = Math.Max((P_143 - P_155), Decimal.Zero),
                        P_168 = Math.Max((P_144 - P_156), Decimal.Zero),
                        P_169 = Math.Max((P_145 - P_157), Decimal.Zero);


                // Obliczanie pozycji od 70 do 81 oraz od 134 do 145
                declarationDetails.P_70 = P_70.ToString();
                // These twelve are written without truncation. On the Construct path every input
                // is already whole, so the text is a whole number, but on the XML path any
                // fractional inputs carry through to the result.
                declarationDetails.P_71 = P_71.ToString();
                declarationDetails.P_72 = P_72.ToString();
                declarationDetails.P_73 = P_73.ToString();
                declarationDetails.P_74 = P_74.ToString();
                declarationDetails.P_75 = P_75.ToString();
                declarationDetails.P_76 = P_76.ToString();
                declarationDetails.P_77 = P_77.ToString();
                declarationDetails.P_78 = P_78.ToString();
                declarationDetails.P_79 = P_79.ToString();
                declarationDetails.P_80 = P_80.ToString();
                declarationDetails.P_81 = P_81.ToString();

                // P_134 to P_145 were computed above as the column total, plus P_94 to P_105 (and
                // P_106 to P_109 for the first four columns), minus P_82 to P_93, P_110 to P_121
                // and P_122 to P_133, clamped at zero. For example, P_70 = 1000, P_82 = 200, P_110
                // = 100, P_122 = 50, with the other terms zero, gives 650. They are written
                // without truncation, like P_70 to P_81.
                declarationDetails.P_134 = P_134.ToString();
                declarationDetails.P_135 = P_135.ToString();
                declarationDetails.P_136 = P_136.ToString();
                declarationDetails.P_137 = P_137.ToString();
                declarationDetails.P_138 = P_138.ToString();
                declarationDetails.P_139 = P_139.ToString();
                declarationDetails.P_140 = P_140.ToString();
                declarationDetails.P_141 = P_141.ToString();
                declarationDetails.P_142 = P_142.ToString();
                declarationDetails.P_143 = P_143.ToString();
                declarationDetails.P_144 = P_144.ToString();
                declarationDetails.P_145 = P_145.ToString();


                // Obliczanie pozycji od 158 do 169
                declarationDetails.P_158 = ((int)P_158).ToString();
                // P_158 to P_169 are the column results minus P_146 to P_157, clamped at zero. For
                // example, P_134 = 650 with P_146 = 700 gives 0, while P_146 = 150 gives 500. Only
                // these final positions are truncated toward zero by the int cast, so 499.9 is
                // written as "499", and a value beyond the Int32 range throws OverflowException.
                declarationDetails.P_159 = ((int)P_159).ToString();
                declarationDetails.P_160 = ((int)P_160).ToString();
                declarationDetails.P_161 = ((int)P_161).ToString();
                declarationDetails.P_162 = ((int)P_162).ToString();
                declarationDetails.P_163 = ((int)P_163).ToString();
                declarationDetails.P_164 = ((int)P_164).ToString();
                declarationDetails.P_165 = ((int)P_165).ToString();
                declarationDetails.P_166 = ((int)P_166).ToString();
                declarationDetails.P_167 = ((int)P_167).ToString();
                declarationDetails.P_168 = ((int)P_168).ToString();
                // All thirty-six derived positions are assigned whenever the details object
                // exists, so a detail section with no inputs yields "0" in each of them.
                declarationDetails.P_169 = ((int)P_169).ToString();
            }
        }

        #endregion "-------------------------"
    }
}
