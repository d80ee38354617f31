/*
 * Turns a flat dictionary of form field values, keyed by codes such as "P004" or "P008_1", into a
 * typed Deklaracja object and returns it as an XmlDocument. Construct stores the dictionary in an
 * instance field that every GetValue call reads. It then fills the header, the subject with its
 * identifier and address, and the detail positions, and adds an ORDZU attachment when the
 * submission purpose is 2. Finally it runs SumUpFields, which overwrites the derived total
 * positions. The public SumUpFields overload instead deserializes an existing XmlDocument,
 * recomputes the same totals and serializes the result, without using the field dictionary.
 */
namespace eDeklaracje.TaxDeclarationForms.Pit4R_3.Wersja2
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Xml;
    using System.Xml.Serialization;

    using eDeklaracje.TaxDeclarationFormContracts;

    /// <summary>
    /// Konstruktor formularza podatkowego.
    /// </summary>
    class DeclarationConstructor
    {

        #region Pola prywatne

        /// <summary>
        /// Konwerter wartości.
        /// </summary>
        private ValueDataTypeConverter valueConverter;

        /// <summary>
        /// Dane deklaracji podatkowej.
        /// </summary>
        private Dictionary<string, string> taxDeclarationFields;

        /// <summary>
        /// Tworzenie obiektu XML.
        /// </summary>
        private XmlCreator<Deklaracja> xmlCreator;

        #endregion





        #region Konstruktory

        /// <summary>
        /// Inicjalizuje instancję klasy <see cref="Pit4R_3.Wersja2.DeclarationConstructor"/>.
        /// </summary>
        /// <param name="formType">Typ formularza.</param>
        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            // The converter is tied to the form type given here and is used by both GetValue
            // overloads to turn raw string field values, or their absence, into typed values. It
            // is created once and reused by every Construct call on this instance.
            this.valueConverter = new ValueDataTypeConverter(formType);
            // One XmlCreator serves both directions. Create(Deklaracja) produces the XmlDocument
            // returned by both public methods, and Create(XmlDocument) rebuilds the object in the
            // public SumUpFields overload. The true argument is passed to its constructor
            // unchanged.
            this.xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        #endregion





        #region Metody publiczne

        /// <summary>
        /// Konstruuje formularz deklaracji na podstawie pól z formy.
        /// </summary>
        /// <param name="taxDeclarationFields">Pola formularza podatkowego.</param>
        /// <returns>Formularz typu XML.</returns>
        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            // Utwórz formularz deklaracji i wstaw do niego z pól wartości
            this.taxDeclarationFields = taxDeclarationFields;
            // The dictionary assignment above must come before any builder runs, because every
            // GetValue reads this.taxDeclarationFields. If a null dictionary is passed, the first
            // TryGetValue in Naglowek throws NullReferenceException. The field keeps the
            // dictionary after the call returns, and the next Construct replaces it.
            Deklaracja declaration = new Deklaracja();
            // The header is built first because the attachment check below reads its CelZlozenia.
            // Naglowek assigns CelZlozenia a new object on every successful return, so reading its
            // Value below does not meet a null.
            declaration.Naglowek = this.Naglowek();
            // The identifier branch here depends on P007 and the address branch on P009; the two
            // choices are independent of each other.
            declaration.Podmiot1 = this.Podmiot1();
            // Detail positions must be filled before the totals step, because SumUpFields parses
            // the strings written here. The totals it derives then replace the corresponding input
            // positions.
            declaration.PozycjeSzczegolowe = this.PozycjeSzczegolowe();

            // Only a purpose value of exactly 2 adds the ORDZU attachment. Any other value leaves
            // Zalaczniki unassigned, including 1 from the P006 default and a value left unset
            // because the sbyte conversion failed.
            if (declaration.Naglowek.CelZlozenia.Value == 2)
            {
                // The declaration starts without an attachment container, so one is created here
                // before its single member is assigned.
                declaration.Zalaczniki = new DeklaracjaZalaczniki();
                // The attachment reads its text from the same dictionary as the rest of the form,
                // through field PZ1013.
                declaration.Zalaczniki.Zalacznik_ORDZU = this.WypelnijOrdZu();
            }

            // Wyznacz sumy i przekształć deklarację do formy XML
            this.SumUpFields(declaration);
            // The returned document is built from the object after the totals have been
            // overwritten. The positions it carries for the sums are therefore the recomputed
            // ones, not those from the dictionary.
            return this.xmlCreator.Create(declaration);
        }

        /// <summary>
        /// Sumuje pola formularza.
        /// </summary>
        /// <param name="xmlDeclaration">Deklaracja podatkowa w formie XmlDocument.</param>
        /// <returns>Deklaracja XML z wyliczonymi polami.</returns>
        public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
        {
            // Rebuilds a Deklaracja from the caller's XML. This overload never reads
            // taxDeclarationFields, so it works on an instance that has never run Construct. Every
            // position used in a formula must hold text that decimal.Parse can read, otherwise the
            // private SumUpFields throws and nothing is returned.
            Deklaracja declaration = this.xmlCreator.Create(xmlDeclaration);
            // If the rebuilt object has no PozycjeSzczegolowe, no totals are computed and the
            // object is serialized as it was read.
            this.SumUpFields(declaration);
            // Serialization matches Construct, so both public methods return XML produced the same
            // way from a summed Deklaracja.
            return this.xmlCreator.Create(declaration);
        }

        #endregion





        #region Metody prywatne

        /// <summary>
        /// Pobiera wartość z pól formularza.
        /// </summary>
        /// <typeparam name="T">Typ zwracanej wartości.</typeparam>
        /// <param name="fieldName">Nazwa pola.</param>
        /// <returns>Wartość zmiennej z formularza.</returns>
        private T GetValue<T>(string fieldName)
        {
            // TryGetValue sets this to null when the key is missing. An absent field and a field
            // stored with a null value therefore both reach the converter as null.
            string fieldValue = null;
            // The boolean result is ignored because absence is not an error here; what a null
            // becomes for type T is left to the converter. This line needs taxDeclarationFields to
            // be set by Construct, and throws NullReferenceException if it is not.
            this.taxDeclarationFields.TryGetValue(fieldName, out fieldValue);
            // The converter receives the field name as well as the raw value. This overload
            // supplies no fallback, so the result for a missing field is whatever the converter
            // yields without a default.
            return this.valueConverter.GetValue<T>(fieldName, fieldValue);
        }

        /// <summary>
        /// Pobiera wartość z pól formularza.
        /// </summary>
        /// <typeparam name="T">Typ zwracanej wartości.</typeparam>
        /// <param name="fieldName">Nazwa pola.</param>
        /// <param name="defaultValue">Wartość domyślna.</param>
        /// <returns>Wartość zmiennej z formularza.</returns>
        private T GetValue<T>(string fieldName, T defaultValue)
        {
            // Same lookup as the overload above: a missing key leaves fieldValue null.
            string fieldValue = null;
            this.taxDeclarationFields.TryGetValue(fieldName, out fieldValue);
            // The caller's defaultValue is forwarded to the converter together with the name and
            // raw value. Callers in this class pass, for example, the current year minus one for
            // P004, 1 for P006 and P007, and "PL" for P009.
            return this.valueConverter.GetValue<T>(fieldName, fieldValue, defaultValue);
        }

        /// <summary>
        /// Wypełnia informacje z nagłówka formularza.
        /// </summary>
        /// <returns>Nagłówek formularza.</returns>
        private TNaglowek Naglowek()
        {
            // Of the header members, only Rok, KodUrzedu and CelZlozenia depend on input (P004,
            // P005, P006). KodFormularza and WariantFormularza are the same for every call.
            var naglowek = new TNaglowek();

            // Określ kod formularza
            naglowek.KodFormularza = KodFormularza();

            // Wariant formularza i typ deklaration
            naglowek.WariantFormularza = 3;

            // The year is read as an int and written back as a string, so it is a plain whole
            // number. Without a P004 value the default is the year before the one on the machine's
            // clock at call time: a run in year N writes N minus one.
            naglowek.Rok = this
                .GetValue<int>("P004", DateTime.Now.Year - 1)
                .ToString();

            // Enum.Parse below succeeds only when the text equals a TKodUS member name. The code
            // makes sure the text starts with "Item" before trying.
            string kodUs = this.GetValue<string>("P005", "");

            try
            {
                // Input may arrive as the bare code or already prefixed, so "1234" and "Item1234"
                // both become "Item1234". The check is case-sensitive: "item1234" gets a second
                // prefix, "Itemitem1234", and then fails to parse.
                if (!kodUs.StartsWith("Item"))
                {
                    kodUs = "Item" + kodUs;
                }

                // Enum.Parse throws ArgumentException when no member has that name, which includes
                // the empty default turned into "Item" unless such a member exists. The empty
                // catch swallows this and any other exception in the block. KodUrzedu then keeps
                // whatever a new TNaglowek holds, and the caller gets no sign that P005 was
                // rejected.
                naglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), kodUs);
            }
            catch
            {
            }

            // Cel złożenia
            naglowek.CelZlozenia = this.CelZlozenia();

            // The header is returned even when the office code or the purpose could not be
            // converted, so a bad P005 or P006 shows up only as an unset value.
            return naglowek;
        }

        /// <summary>
        /// Wypełnia informacje dotyczące podatnika.
        /// </summary>
        /// <returns>Informacje dotyczące podatnika.</returns>
        private DeklaracjaPodmiot1 Podmiot1()
        {
            // The identifier and the address are filled separately: P007 selects the identifier
            // type and P009 selects the address shape.
            DeklaracjaPodmiot1 p = new DeklaracjaPodmiot1();

            // Uzyskaj typ podmiotu
            int subjectType = this.GetValue<int>("P007", 1);

            // Uzyskaj identyfikator podmiotu
            if (subjectType == 1)
            {
                // With the default of 1, a dictionary that lacks P007 is treated as a non-physical
                // entity, which reads P001, P008, P008_1 and P008_2.
                p.Item = this.IdentyfikatorOsobyNiefizycznej();
            }
            else if (subjectType == 2)
            {
                // Value 2 reads the same P008_1 and P008_2 keys as Nazwisko and ImiePierwsze
                // instead of full name and REGON, so their meaning depends on P007. Any value
                // other than 1 or 2 leaves Item unset, and the subject then has no identifier.
                p.Item = this.IdentyfikatorOsobyFizycznej();
            }

            // Uzyskaj adres podmiotu
            var queryInfo = new DeklaracjaPodmiot1AdresZamieszkaniaSiedziby();
            // The country value defaults to "PL", so a dictionary without P009 yields a Polish
            // address.
            string kodKraju = this.GetValue<string>("P009", "PL");

            // The test is case-sensitive and accepts any value starting with "PL" or containing
            // "POLSKA" anywhere. "PL" and "RZECZPOSPOLITA POLSKA" take the Polish branch, while
            // "pl" or "Polska" fall through to the foreign one.
            if (kodKraju.StartsWith("PL") ||
                kodKraju.Contains("POLSKA"))
            {
                // The Polish branch does not use the country value itself; the address parts come
                // from P010 to P018.
                queryInfo.Item = this.AdresPolski();
            }
            else
            {
                // Any other value, for example "DE", leads to the foreign address, which parses
                // P009 as a country code.
                queryInfo.Item = this.AdresZagraniczny();
            }

            // Only one of the two address shapes is stored in Item, as chosen above.
            p.AdresZamieszkaniaSiedziby = queryInfo;

            return p;
        }

        /// <summary>
        /// Wypełnia pozycje szczegółowe.
        /// </summary>
        /// <returns>Pozycje szczegółowe formularza.</returns>
        private PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            // This nullable local is reused for the whole-number groups P019–P024 and P031–P036.
            // When the converter returns null, which is also the default passed for each, the
            // position stays unassigned rather than being written as zero.
            int? intValue;
            // The decimal counterpart serves every other numeric position from P025 to P178, with
            // the same rule that null leaves the position unassigned.
            decimal? décimalValue;
            // Every position assigned here is a string. The numbers are formatted now and parsed
            // back by SumUpFields, which counts an unassigned position as zero.
            PozycjeSzczegolowe ps = new PozycjeSzczegolowe();

            // Wypełnij miesiące składania deklaracji
            intValue = this.GetValue<int?>("P019", null);
            if (intValue != null)
            {
                ps.P_19 = intValue.Value.ToString();
            }

            intValue = this.GetValue<int?>("P020", null);
            if (intValue != null)
            {
                ps.P_20 = intValue.Value.ToString();
            }

            intValue = this.GetValue<int?>("P021", null);
            if (intValue != null)
            {
                ps.P_21 = intValue.Value.ToString();
            }

            intValue = this.GetValue<int?>("P022", null);
            if (intValue != null)
            {
                ps.P_22 = intValue.Value.ToString();
            }

            intValue = this.GetValue<int?>("P023", null);
            if (intValue != null)
            {
                ps.P_23 = intValue.Value.ToString();
            }

            intValue = this.GetValue<int?>("P024", null);
            if (intValue != null)
            {
                ps.P_24 = intValue.Value.ToString();
            }

            // P025–P030, together with P037–P042, are the twelve base columns that SumUpFields
            // adds to P043–P054. The (int) cast truncates toward zero, so 1234.99 becomes "1234"
            // and -5.7 becomes "-5". A value outside the int range makes the cast throw
            // OverflowException, and nothing here catches it.
            décimalValue = this.GetValue<decimal?>("P025", null);
            if (décimalValue != null)
            {
                ps.P_25 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P026", null);
            if (décimalValue != null)
            {
                ps.P_26 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P027", null);
            if (décimalValue != null)
            {
                ps.P_27 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P028", null);
            if (décimalValue != null)
            {
                ps.P_28 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P029", null);
            if (décimalValue != null)
            {
                ps.P_29 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P030", null);
            if (décimalValue != null)
            {
                ps.P_30 = ((int)décimalValue.Value).ToString();
            }

            // P031–P036 are copied the same way as P019–P024 and enter none of the formulas in
            // SumUpFields.
            intValue = this.GetValue<int?>("P031", null);
            if (intValue != null)
            {
                ps.P_31 = intValue.Value.ToString();
            }

            intValue = this.GetValue<int?>("P032", null);
            if (intValue != null)
            {
                ps.P_32 = intValue.Value.ToString();
            }

            intValue = this.GetValue<int?>("P033", null);
            if (intValue != null)
            {
                ps.P_33 = intValue.Value.ToString();
            }

            intValue = this.GetValue<int?>("P034", null);
            if (intValue != null)
            {
                ps.P_34 = intValue.Value.ToString();
            }

            intValue = this.GetValue<int?>("P035", null);
            if (intValue != null)
            {
                ps.P_35 = intValue.Value.ToString();
            }

            intValue = this.GetValue<int?>("P036", null);
            if (intValue != null)
            {
                ps.P_36 = intValue.Value.ToString();
            }

            // P037–P042 complete the twelve base columns: in SumUpFields, P037 pairs with P049 to
            // give P_61, and so on up to P042 with P054 giving P_66.
            décimalValue = this.GetValue<decimal?>("P037", null);
            if (décimalValue != null)
            {
                ps.P_37 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P038", null);
            if (décimalValue != null)
            {
                ps.P_38 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P039", null);
            if (décimalValue != null)
            {
                ps.P_39 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P040", null);
            if (décimalValue != null)
            {
                ps.P_40 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P041", null);
            if (décimalValue != null)
            {
                ps.P_41 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P042", null);
            if (décimalValue != null)
            {
                ps.P_42 = ((int)décimalValue.Value).ToString();
            }

            // P043–P054 are the second addend of each base column: P043 is added to P025 for P_55
            // and P054 to P042 for P_66. Negative values pass through here and can bring a column
            // down to zero.
            décimalValue = this.GetValue<decimal?>("P043", null);
            if (décimalValue != null)
            {
                ps.P_43 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P044", null);
            if (décimalValue != null)
            {
                ps.P_44 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P045", null);
            if (décimalValue != null)
            {
                ps.P_45 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P046", null);
            if (décimalValue != null)
            {
                ps.P_46 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P047", null);
            if (décimalValue != null)
            {
                ps.P_47 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P048", null);
            if (décimalValue != null)
            {
                ps.P_48 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P049", null);
            if (décimalValue != null)
            {
                ps.P_49 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P050", null);
            if (décimalValue != null)
            {
                ps.P_50 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P051", null);
            if (décimalValue != null)
            {
                ps.P_51 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P052", null);
            if (décimalValue != null)
            {
                ps.P_52 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P053", null);
            if (décimalValue != null)
            {
                ps.P_53 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P054", null);
            if (décimalValue != null)
            {
                ps.P_54 = ((int)décimalValue.Value).ToString();
            }

            // Values given for P055–P066 are copied here but are replaced by SumUpFields in
            // Construct, so they never reach the returned XML.
            décimalValue = this.GetValue<decimal?>("P055", null);
            if (décimalValue != null)
            {
                ps.P_55 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P056", null);
            if (décimalValue != null)
            {
                ps.P_56 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P057", null);
            if (décimalValue != null)
            {
                ps.P_57 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P058", null);
            if (décimalValue != null)
            {
                ps.P_58 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P059", null);
            if (décimalValue != null)
            {
                ps.P_59 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P060", null);
            if (décimalValue != null)
            {
                ps.P_60 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P061", null);
            if (décimalValue != null)
            {
                ps.P_61 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P062", null);
            if (décimalValue != null)
            {
                ps.P_62 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P063", null);
            if (décimalValue != null)
            {
                ps.P_63 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P064", null);
            if (décimalValue != null)
            {
                ps.P_64 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P065", null);
            if (décimalValue != null)
            {
                ps.P_65 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P066", null);
            if (décimalValue != null)
            {
                ps.P_66 = ((int)décimalValue.Value).ToString();
            }

            // P067–P078 are subtracted in the second stage, one per column: P067 from P_143 up to
            // P078 from P_154.
            décimalValue = this.GetValue<decimal?>("P067", null);
            if (décimalValue != null)
            {
                ps.P_67 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P068", null);
            if (décimalValue != null)
            {
                ps.P_68 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P069", null);
            if (décimalValue != null)
            {
                ps.P_69 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P070", null);
            if (décimalValue != null)
            {
                ps.P_70 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P071", null);
            if (décimalValue != null)
            {
                ps.P_71 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P072", null);
            if (décimalValue != null)
            {
                ps.P_72 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P073", null);
            if (décimalValue != null)
            {
                ps.P_73 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P074", null);
            if (décimalValue != null)
            {
                ps.P_74 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P075", null);
            if (décimalValue != null)
            {
                ps.P_75 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P076", null);
            if (décimalValue != null)
            {
                ps.P_76 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P077", null);
            if (décimalValue != null)
            {
                ps.P_77 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P078", null);
            if (décimalValue != null)
            {
                ps.P_78 = ((int)décimalValue.Value).ToString();
            }

            // P079–P090 are added in the second stage, one per column: P079 to P_143 up to P090 to
            // P_154.
            décimalValue = this.GetValue<decimal?>("P079", null);
            if (décimalValue != null)
            {
                ps.P_79 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P080", null);
            if (décimalValue != null)
            {
                ps.P_80 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P081", null);
            if (décimalValue != null)
            {
                ps.P_81 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P082", null);
            if (décimalValue != null)
            {
                ps.P_82 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P083", null);
            if (décimalValue != null)
            {
                ps.P_83 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P084", null);
            if (décimalValue != null)
            {
                ps.P_84 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P085", null);
            if (décimalValue != null)
            {
                ps.P_85 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P086", null);
            if (décimalValue != null)
            {
                ps.P_86 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P087", null);
            if (décimalValue != null)
            {
                ps.P_87 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P088", null);
            if (décimalValue != null)
            {
                ps.P_88 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P089", null);
            if (décimalValue != null)
            {
                ps.P_89 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P090", null);
            if (décimalValue != null)
            {
                ps.P_90 = ((int)décimalValue.Value).ToString();
            }

            // P091–P094 are added only to the first four second-stage totals, P_143 to P_146;
            // columns five to twelve have no matching position.
            décimalValue = this.GetValue<decimal?>("P091", null);
            if (décimalValue != null)
            {
                ps.P_91 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P092", null);
            if (décimalValue != null)
            {
                ps.P_92 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P093", null);
            if (décimalValue != null)
            {
                ps.P_93 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P094", null);
            if (décimalValue != null)
            {
                ps.P_94 = ((int)décimalValue.Value).ToString();
            }

            // P095–P106 are subtracted in the second stage, one per column: P095 from P_143 up to
            // P106 from P_154.
            décimalValue = this.GetValue<decimal?>("P095", null);
            if (décimalValue != null)
            {
                ps.P_95 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P096", null);
            if (décimalValue != null)
            {
                ps.P_96 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P097", null);
            if (décimalValue != null)
            {
                ps.P_97 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P098", null);
            if (décimalValue != null)
            {
                ps.P_98 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P099", null);
            if (décimalValue != null)
            {
                ps.P_99 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P100", null);
            if (décimalValue != null)
            {
                ps.P_100 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P101", null);
            if (décimalValue != null)
            {
                ps.P_101 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P102", null);
            if (décimalValue != null)
            {
                ps.P_102 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P103", null);
            if (décimalValue != null)
            {
                ps.P_103 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P104", null);
            if (décimalValue != null)
            {
                ps.P_104 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P105", null);
            if (décimalValue != null)
            {
                ps.P_105 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P106", null);
            if (décimalValue != null)
            {
                ps.P_106 = ((int)décimalValue.Value).ToString();
            }

            // P107–P118 are also subtracted one per column in the second stage, from P_143 up to
            // P_154.
            décimalValue = this.GetValue<decimal?>("P107", null);
            if (décimalValue != null)
            {
                ps.P_107 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P108", null);
            if (décimalValue != null)
            {
                ps.P_108 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P109", null);
            if (décimalValue != null)
            {
                ps.P_109 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P110", null);
            if (décimalValue != null)
            {
                ps.P_110 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P111", null);
            if (décimalValue != null)
            {
                ps.P_111 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P112", null);
            if (décimalValue != null)
            {
                ps.P_112 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P113", null);
            if (décimalValue != null)
            {
                ps.P_113 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P114", null);
            if (décimalValue != null)
            {
                ps.P_114 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P115", null);
            if (décimalValue != null)
            {
                ps.P_115 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P116", null);
            if (décimalValue != null)
            {
                ps.P_116 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P117", null);
            if (décimalValue != null)
            {
                ps.P_117 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P118", null);
            if (décimalValue != null)
            {
                ps.P_118 = ((int)décimalValue.Value).ToString();
            }

            // P119–P130 are added one per column in the second stage.
            décimalValue = this.GetValue<decimal?>("P119", null);
            if (décimalValue != null)
            {
                ps.P_119 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P120", null);
            if (décimalValue != null)
            {
                ps.P_120 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P121", null);
            if (décimalValue != null)
            {
                ps.P_121 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P122", null);
            if (décimalValue != null)
            {
                ps.P_122 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P123", null);
            if (décimalValue != null)
            {
                ps.P_123 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P124", null);
            if (décimalValue != null)
            {
                ps.P_124 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P125", null);
            if (décimalValue != null)
            {
                ps.P_125 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P126", null);
            if (décimalValue != null)
            {
                ps.P_126 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P127", null);
            if (décimalValue != null)
            {
                ps.P_127 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P128", null);
            if (décimalValue != null)
            {
                ps.P_128 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P129", null);
            if (décimalValue != null)
            {
                ps.P_129 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P130", null);
            if (décimalValue != null)
            {
                ps.P_130 = ((int)décimalValue.Value).ToString();
            }

            // P131–P142 are the last group added one per column before P_143–P_154 are computed.
            décimalValue = this.GetValue<decimal?>("P131", null);
            if (décimalValue != null)
            {
                ps.P_131 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P132", null);
            if (décimalValue != null)
            {
                ps.P_132 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P133", null);
            if (décimalValue != null)
            {
                ps.P_133 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P134", null);
            if (décimalValue != null)
            {
                ps.P_134 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P135", null);
            if (décimalValue != null)
            {
                ps.P_135 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P136", null);
            if (décimalValue != null)
            {
                ps.P_136 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P137", null);
            if (décimalValue != null)
            {
                ps.P_137 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P138", null);
            if (décimalValue != null)
            {
                ps.P_138 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P139", null);
            if (décimalValue != null)
            {
                ps.P_139 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P140", null);
            if (décimalValue != null)
            {
                ps.P_140 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P141", null);
            if (décimalValue != null)
            {
                ps.P_141 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P142", null);
            if (décimalValue != null)
            {
                ps.P_142 = ((int)décimalValue.Value).ToString();
            }

            // P143–P154 are recomputed by SumUpFields from the groups above, replacing what is
            // copied here.
            décimalValue = this.GetValue<decimal?>("P143", null);
            if (décimalValue != null)
            {
                ps.P_143 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P144", null);
            if (décimalValue != null)
            {
                ps.P_144 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P145", null);
            if (décimalValue != null)
            {
                ps.P_145 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P146", null);
            if (décimalValue != null)
            {
                ps.P_146 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P147", null);
            if (décimalValue != null)
            {
                ps.P_147 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P148", null);
            if (décimalValue != null)
            {
                ps.P_148 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P149", null);
            if (décimalValue != null)
            {
                ps.P_149 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P150", null);
            if (décimalValue != null)
            {
                ps.P_150 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P151", null);
            if (décimalValue != null)
            {
                ps.P_151 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P152", null);
            if (décimalValue != null)
            {
                ps.P_152 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P153", null);
            if (décimalValue != null)
            {
                ps.P_153 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P154", null);
            if (décimalValue != null)
            {
                ps.P_154 = ((int)décimalValue.Value).ToString();
            }

            // P155–P166 are the only extra inputs to the third stage: each is subtracted from the
            // matching second-stage total to give P_167 to P_178.
            décimalValue = this.GetValue<decimal?>("P155", null);
            if (décimalValue != null)
            {
                ps.P_155 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P156", null);
            if (décimalValue != null)
            {
                ps.P_156 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P157", null);
            if (décimalValue != null)
            {
                ps.P_157 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P158", null);
            if (décimalValue != null)
            {
                ps.P_158 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P159", null);
            if (décimalValue != null)
            {
                ps.P_159 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P160", null);
            if (décimalValue != null)
            {
                ps.P_160 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P161", null);
            if (décimalValue != null)
            {
                ps.P_161 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P162", null);
            if (décimalValue != null)
            {
                ps.P_162 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P163", null);
            if (décimalValue != null)
            {
                ps.P_163 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P164", null);
            if (décimalValue != null)
            {
                ps.P_164 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P165", null);
            if (décimalValue != null)
            {
                ps.P_165 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P166", null);
            if (décimalValue != null)
            {
                ps.P_166 = ((int)décimalValue.Value).ToString();
            }

            // P167–P178 are recomputed by SumUpFields and, unlike the other totals, always end up
            // as a number string, "0" included.
            décimalValue = this.GetValue<decimal?>("P167", null);
            if (décimalValue != null)
            {
                ps.P_167 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P168", null);
            if (décimalValue != null)
            {
                ps.P_168 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P169", null);
            if (décimalValue != null)
            {
                ps.P_169 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P170", null);
            if (décimalValue != null)
            {
                ps.P_170 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P171", null);
            if (décimalValue != null)
            {
                ps.P_171 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P172", null);
            if (décimalValue != null)
            {
                ps.P_172 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P173", null);
            if (décimalValue != null)
            {
                ps.P_173 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P174", null);
            if (décimalValue != null)
            {
                ps.P_174 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P175", null);
            if (décimalValue != null)
            {
                ps.P_175 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P176", null);
            if (décimalValue != null)
            {
                ps.P_176 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P177", null);
            if (décimalValue != null)
            {
                ps.P_177 = ((int)décimalValue.Value).ToString();
            }

            décimalValue = this.GetValue<decimal?>("P178", null);
            if (décimalValue != null)
            {
                ps.P_178 = ((int)décimalValue.Value).ToString();
            }

            // Wpisz null domyślnie w pole P_179
            ps.P_179 = this.GetValue<string>("P179", null);

            // Besides the numeric positions, the object carries P_179 as the text the converter
            // returns for it. Any position whose field was missing stays null here.
            return ps;
        }

        /// <summary>
        /// Wypełnia formularz polskim adresem.
        /// </summary>
        /// <returns>Informacje o adresie polskim.</returns>
        private TAdresPolski AdresPolski()
        {
            // Seven of the nine parts default to an empty string. Ulica (P013) and NrLokalu (P015)
            // use the overload without a default, so their value for a missing key is left to the
            // converter.
            var adresPolski = new TAdresPolski();
            adresPolski.Wojewodztwo = this.GetValue<string>("P010", "");
            adresPolski.Powiat = this.GetValue<string>("P011", "");
            adresPolski.Gmina = this.GetValue<string>("P012", "");
            adresPolski.Ulica = this.GetValue<string>("P013");
            adresPolski.NrDomu = this.GetValue<string>("P014", "");
            adresPolski.NrLokalu = this.GetValue<string>("P015");
            adresPolski.Miejscowosc = this.GetValue<string>("P016", "");
            adresPolski.KodPocztowy = this.GetValue<string>("P017", "");
            adresPolski.Poczta = this.GetValue<string>("P018", "");
            return adresPolski;
        }

        /// <summary>
        /// Wypełnia adres zagraniczny.
        /// </summary>
        /// <returns>Informacje o adresie zagranicznym.</returns>
        private TAdresZagraniczny AdresZagraniczny()
        {
            // The foreign address uses the same keys, P013 to P017, as the Polish one, so one set
            // of dictionary fields serves both shapes. P010–P012 and P018 are not read here.
            var adresZagraniczny = new TAdresZagraniczny();

            #region Uzyskaj kod kraju

            // P009 is read again, this time without the "PL" default used in Podmiot1. This branch
            // runs only when that value did not match the Polish test.
            string countryCode = this.GetValue<string>("P009");

            try
            {
                // Enum.Parse needs an exact, case-sensitive member name and throws
                // ArgumentNullException on null. Any failure is swallowed, and KodKraju keeps the
                // value a new TAdresZagraniczny starts with.
                adresZagraniczny.KodKraju = (TKodKraju)Enum.Parse(typeof(TKodKraju), countryCode);
            }
            catch
            {
            }

            #endregion

            // Unlike the Polish address, only Miejscowosc (P016) gets an empty-string default
            // here. Ulica, NrDomu, NrLokalu and KodPocztowy use the overload without a default.
            adresZagraniczny.Ulica = this.GetValue<string>("P013");
            adresZagraniczny.NrDomu = this.GetValue<string>("P014");
            adresZagraniczny.NrLokalu = this.GetValue<string>("P015");
            adresZagraniczny.Miejscowosc = this.GetValue<string>("P016", "");
            adresZagraniczny.KodPocztowy = this.GetValue<string>("P017");
            return adresZagraniczny;
        }

        /// <summary>
        /// Uzyskaj informacje o osobie fizycznej.
        /// </summary>
        /// <returns>Dane o osobie.</returns>
        private TIdentyfikatorOsobyFizycznej2 IdentyfikatorOsobyFizycznej()
        {
            // A physical person's identifier takes NIP from P001 and reads the P008_1 and P008_2
            // pair as Nazwisko and ImiePierwsze. The non-physical branch reads the same pair as
            // full name and REGON.
            var person = new TIdentyfikatorOsobyFizycznej2();
            person.NIP = this.GetValue<string>("P001");
            person.Nazwisko = this.GetValue<string>("P008_1");
            person.ImiePierwsze = this.GetValue<string>("P008_2");
            // DataUrodzenia is a DateTime read with no default, so its value for a missing P008_3
            // is decided entirely by the converter.
            person.DataUrodzenia = this.GetValue<DateTime>("P008_3");
            return person;
        }

        /// <summary>
        /// Uzyskaj informacje o osobie niefizycznej.
        /// </summary>
        /// <returns>Informacje o osobie niefizycznej.</returns>
        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            // For a non-physical entity, NIP comes from P001, the full name has two possible
            // sources, and REGON is normalized before it is stored.
            var singleEntity = new TIdentyfikatorOsobyNiefizycznej();

            // Uzyskaj NIP
            singleEntity.NIP = this.GetValue<string>("P001");

            // Określ pełną nazwę weryfikując czy nie występuje w polu P008_1
            singleEntity.PelnaNazwa = this.GetValue<string>("P008");
            // P008_1 overrides P008 only when it is neither null nor empty. With P008 = "A" and
            // P008_1 = "B" the name is "B"; with P008_1 empty or absent it stays "A".
            string newFullName = this.GetValue<string>("P008_1");

            // An empty string in P008_1 counts as absent here, so it cannot blank out a name given
            // in P008.
            if (!string.IsNullOrEmpty(newFullName))
            {
                singleEntity.PelnaNazwa = newFullName;
            }

            // P008_2 is read without a default, so REGON may be null when the key is missing.
            string newRegon = this.GetValue<string>("P008_2");
            if (!string.IsNullOrEmpty(newRegon))
            {
                // Only hyphens are removed, so "123-456-789" becomes "123456789" while spaces or
                // other separators stay. The guard above keeps Replace from being called on null.
                newRegon = newRegon.Replace("-", "");
            }

            // A null or empty REGON is stored as it is, without normalization.
            singleEntity.REGON = newRegon;

            return singleEntity;
        }

        /// <summary>
        /// Uzyskaj cel złożenia deklaracji.
        /// </summary>
        /// <returns>Cel złożenia deklaracji podatkowej.</returns>
        private TNaglowekCelZlozenia CelZlozenia()
        {
            // The purpose defaults to 1 when P006 is missing; Construct later compares it with 2
            // to decide whether to add the ORDZU attachment.
            var reasonForSubmission = new TNaglowekCelZlozenia();

            int tmpSumbissionReasun = this.GetValue<int>("P006", 1);
            try
            {
                // Convert.ToSByte throws OverflowException for values outside -128 to 127, such as
                // 200. The empty catch drops the exception, and Value keeps the value the new
                // object started with.
                reasonForSubmission.Value = Convert.ToSByte(tmpSumbissionReasun);
            }
            catch
            {
            }

            // The object is returned whether or not the conversion succeeded, so Naglowek always
            // gets a non-null CelZlozenia from here.
            return reasonForSubmission;
        }

        /// <summary>
        /// Uzyskaj kod formularza.
        /// </summary>
        /// <returns>Kod formularza podatkowego.</returns>
        private TNaglowekKodFormularza KodFormularza()
        {
            // Określ kod formularza
            var formCode = new TNaglowekKodFormularza();
            // No property is set here, so the form code comes entirely from what
            // TNaglowekKodFormularza sets when it is constructed; input fields cannot change it.
            return formCode;
        }

        /// <summary>
        /// Wypełnia informację z załącznika ORDZU.
        /// </summary>
        /// <returns>Załącznik ORDZU.</returns>
        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            // The attachment has a fixed header and one detail, P_13, whose text comes from field
            // PZ1013 with no default.
            Zalacznik_ORDZU zalacznik = new Zalacznik_ORDZU();
            zalacznik.Naglowek = this.NaglowekORDZU();
            zalacznik.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
            zalacznik.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();
            // P_13 is given a fresh object on the line above so that its Value can be set here.
            zalacznik.PozycjeSzczegolowe.P_13.Value = this.GetValue<string>("PZ1013");

            return zalacznik;
        }

        /// <summary>
        /// Uzupełnia informacje o nagłówku załącznika.
        /// </summary>
        /// <returns>Nagłówek wariantu formularza.</returns>
        private TNaglowek_ORDZU NaglowekORDZU()
        {
            // Like the main header, the ORDZU header has no parts that depend on input. Its form
            // code object is left as constructed, and its variant is fixed at 2, unlike the main
            // header's 3.
            TNaglowek_ORDZU nag = new TNaglowek_ORDZU();
            nag.KodFormularza = new TNaglowek_ORDZUKodFormularza();
            nag.WariantFormularza = 2;
            return nag;
        }

        /// <summary>
        /// Sumuje pola formularza.
        /// </summary>
        /// <param name="declaration">Deklaracja podatkowa.</param>
        private void SumUpFields(Deklaracja declaration)
        {
            // Works on the typed object in place and writes its results back into the same
            // PozycjeSzczegolowe instance. When that instance is null, which can happen in the
            // XmlDocument path, all computation is skipped.
            PozycjeSzczegolowe szczegółowe = declaration.PozycjeSzczegolowe;

            if (szczegółowe != null)
            {
                // Each position used in a formula is parsed from its string, and null counts as
                // zero. decimal.Parse uses the current culture and throws FormatException on text
                // it cannot read, such as "abc"; nothing here catches it. Strings written by
                // PozycjeSzczegolowe are whole numbers and parse back unchanged.
                decimal p25 = (szczegółowe.P_25 != null) ? decimal.Parse(szczegółowe.P_25) : decimal.Zero;
                decimal p26 = (szczegółowe.P_26 != null) ? decimal.Parse(szczegółowe.P_26) : decimal.Zero;
                decimal p27 = (szczegółowe.P_27 != null) ? decimal.Parse(szczegółowe.P_27) : decimal.Zero;
                decimal p28 = (szczegółowe.P_28 != null) ? decimal.Parse(szczegółowe.P_28) : decimal.Zero;
                decimal p29 = (szczegółowe.P_29 != null) ? decimal.Parse(szczegółowe.P_29) : decimal.Zero;
                decimal p30 = (szczegółowe.P_30 != null) ? decimal.Parse(szczegółowe.P_30) : decimal.Zero;
                decimal p37 = (szczegółowe.P_37 != null) ? decimal.Parse(szczegółowe.P_37) : decimal.Zero;
                decimal p38 = (szczegółowe.P_38 != null) ? decimal.Parse(szczegółowe.P_38) : decimal.Zero;
                decimal p39 = (szczegółowe.P_39 != null) ? decimal.Parse(szczegółowe.P_39) : decimal.Zero;
                decimal p40 = (szczegółowe.P_40 != null) ? decimal.Parse(szczegółowe.P_40) : decimal.Zero;
                decimal p41 = (szczegółowe.P_41 != null) ? decimal.Parse(szczegółowe.P_41) : decimal.Zero;
                decimal p42 = (szczegółowe.P_42 != null) ? decimal.Parse(szczegółowe.P_42) : decimal.Zero;
                decimal p43 = (szczegółowe.P_43 != null) ? decimal.Parse(szczegółowe.P_43) : decimal.Zero;
                decimal p44 = (szczegółowe.P_44 != null) ? decimal.Parse(szczegółowe.P_44) : decimal.Zero;
                decimal p45 = (szczegółowe.P_45 != null) ? decimal.Parse(szczegółowe.P_45) : decimal.Zero;
                decimal p46 = (szczegółowe.P_46 != null) ? decimal.Parse(szczegółowe.P_46) : decimal.Zero;
                decimal p47 = (szczegółowe.P_47 != null) ? decimal.Parse(szczegółowe.P_47) : decimal.Zero;
                decimal p48 = (szczegółowe.P_48 != null) ? decimal.Parse(szczegółowe.P_48) : decimal.Zero;
                decimal p49 = (szczegółowe.P_49 != null) ? decimal.Parse(szczegółowe.P_49) : decimal.Zero;
                decimal p50 = (szczegółowe.P_50 != null) ? decimal.Parse(szczegółowe.P_50) : decimal.Zero;
                decimal p51 = (szczegółowe.P_51 != null) ? decimal.Parse(szczegółowe.P_51) : decimal.Zero;
                decimal p52 = (szczegółowe.P_52 != null) ? decimal.Parse(szczegółowe.P_52) : decimal.Zero;
                decimal p53 = (szczegółowe.P_53 != null) ? decimal.Parse(szczegółowe.P_53) : decimal.Zero;
                decimal p54 = (szczegółowe.P_54 != null) ? decimal.Parse(szczegółowe.P_54) : decimal.Zero;
                // P067–P142 feed only the second stage; none of them affects P_55 to P_66.
                decimal p67 = (szczegółowe.P_67 != null) ? decimal.Parse(szczegółowe.P_67) : decimal.Zero;
                decimal p68 = (szczegółowe.P_68 != null) ? decimal.Parse(szczegółowe.P_68) : decimal.Zero;
                decimal p69 = (szczegółowe.P_69 != null) ? decimal.Parse(szczegółowe.P_69) : decimal.Zero;
                decimal p70 = (szczegółowe.P_70 != null) ? decimal.Parse(szczegółowe.P_70) : decimal.Zero;
                decimal p71 = (szczegółowe.P_71 != null) ? decimal.Parse(szczegółowe.P_71) : decimal.Zero;
                decimal p72 = (szczegółowe.P_72 != null) ? decimal.Parse(szczegółowe.P_72) : decimal.Zero;
                decimal p73 = (szczegółowe.P_73 != null) ? decimal.Parse(szczegółowe.P_73) : decimal.Zero;
                decimal p74 = (szczegółowe.P_74 != null) ? decimal.Parse(szczegółowe.P_74) : decimal.Zero;
                decimal p75 = (szczegółowe.P_75 != null) ? decimal.Parse(szczegółowe.P_75) : decimal.Zero;
                decimal p76 = (szczegółowe.P_76 != null) ? decimal.Parse(szczegółowe.P_76) : decimal.Zero;
                decimal p77 = (szczegółowe.P_77 != null) ? decimal.Parse(szczegółowe.P_77) : decimal.Zero;
                decimal p78 = (szczegółowe.P_78 != null) ? decimal.Parse(szczegółowe.P_78) : decimal.Zero;
                decimal p79 = (szczegółowe.P_79 != null) ? decimal.Parse(szczegółowe.P_79) : decimal.Zero;
                decimal p80 = (szczegółowe.P_80 != null) ? decimal.Parse(szczegółowe.P_80) : decimal.Zero;
                decimal p81 = (szczegółowe.P_81 != null) ? decimal.Parse(szczegółowe.P_81) : decimal.Zero;
                decimal p82 = (szczegółowe.P_82 != null) ? decimal.Parse(szczegółowe.P_82) : decimal.Zero;
                decimal p83 = (szczegółowe.P_83 != null) ? decimal.Parse(szczegółowe.P_83) : decimal.Zero;
                decimal p84 = (szczegółowe.P_84 != null) ? decimal.Parse(szczegółowe.P_84) : decimal.Zero;
                decimal p85 = (szczegółowe.P_85 != null) ? decimal.Parse(szczegółowe.P_85) : decimal.Zero;
                decimal p86 = (szczegółowe.P_86 != null) ? decimal.Parse(szczegółowe.P_86) : decimal.Zero;
                decimal p87 = (szczegółowe.P_87 != null) ? decimal.Parse(szczegółowe.P_87) : decimal.Zero;
                decimal p88 = (szczegółowe.P_88 != null) ? decimal.Parse(szczegółowe.P_88) : decimal.Zero;
                decimal p89 = (szczegółowe.P_89 != null) ? decimal.Parse(szczegółowe.P_89) : decimal.Zero;
                decimal p90 = (szczegółowe.P_90 != null) ? decimal.Parse(szczegółowe.P_90) : decimal.Zero;
                decimal p91 = (szczegółowe.P_91 != null) ? decimal.Parse(szczegółowe.P_91) : decimal.Zero;
                decimal p92 = (szczegółowe.P_92 != null) ? decimal.Parse(szczegółowe.P_92) : decimal.Zero;
                decimal p93 = (szczegółowe.P_93 != null) ? decimal.Parse(szczegółowe.P_93) : decimal.Zero;
                decimal p94 = (szczegółowe.P_94 != null) ? decimal.Parse(szczegółowe.P_94) : decimal.Zero;
                decimal p95 = (szczegółowe.P_95 != null) ? decimal.Parse(szczegółowe.P_95) : decimal.Zero;
                decimal p96 = (szczegółowe.P_96 != null) ? decimal.Parse(szczegółowe.P_96) : decimal.Zero;
                decimal p97 = (szczegółowe.P_97 != null) ? decimal.Parse(szczegółowe.P_97) : decimal.Zero;
                decimal p98 = (szczegółowe.P_98 != null) ? decimal.Parse(szczegółowe.P_98) : decimal.Zero;
                decimal p99 = (szczegółowe.P_99 != null) ? decimal.Parse(szczegółowe.P_99) : decimal.Zero;
                decimal p100 = (szczegółowe.P_100 != null) ? decimal.Parse(szczegółowe.P_100) : decimal.Zero;
                decimal p101 = (szczegółowe.P_101 != null) ? decimal.Parse(szczegółowe.P_101) : decimal.Zero;
                decimal p102 = (szczegółowe.P_102 != null) ? decimal.Parse(szczegółowe.P_102) : decimal.Zero;
                decimal p103 = (szczegółowe.P_103 != null) ? decimal.Parse(szczegółowe.P_103) : decimal.Zero;
                decimal p104 = (szczegółowe.P_104 != null) ? decimal.Parse(szczegółowe.P_104) : decimal.Zero;
                decimal p105 = (szczegółowe.P_105 != null) ? decimal.Parse(szczegółowe.P_105) : decimal.Zero;
                decimal p106 = (szczegółowe.P_106 != null) ? decimal.Parse(szczegółowe.P_106) : decimal.Zero;
                decimal p107 = (szczegółowe.P_107 != null) ? decimal.Parse(szczegółowe.P_107) : decimal.Zero;
                decimal p108 = (szczegółowe.P_108 != null) ? decimal.Parse(szczegółowe.P_108) : decimal.Zero;
                decimal p109 = (szczegółowe.P_109 != null) ? decimal.Parse(szczegółowe.P_109) : decimal.Zero;
                decimal p110 = (szczegółowe.P_110 != null) ? decimal.Parse(szczegółowe.P_110) : decimal.Zero;
                decimal p111 = (szczegółowe.P_111 != null) ? decimal.Parse(szczegółowe.P_111) : decimal.Zero;
                decimal p112 = (szczegółowe.P_112 != null) ? decimal.Parse(szczegółowe.P_112) : decimal.Zero;
                decimal p113 = (szczegółowe.P_113 != null) ? decimal.Parse(szczegółowe.P_113) : decimal.Zero;
                decimal p114 = (szczegółowe.P_114 != null) ? decimal.Parse(szczegółowe.P_114) : decimal.Zero;
                decimal p115 = (szczegółowe.P_115 != null) ? decimal.Parse(szczegółowe.P_115) : decimal.Zero;
                decimal p116 = (szczegółowe.P_116 != null) ? decimal.Parse(szczegółowe.P_116) : decimal.Zero;
                decimal p117 = (szczegółowe.P_117 != null) ? decimal.Parse(szczegółowe.P_117) : decimal.Zero;
                decimal p118 = (szczegółowe.P_118 != null) ? decimal.Parse(szczegółowe.P_118) : decimal.Zero;
                decimal p119 = (szczegółowe.P_119 != null) ? decimal.Parse(szczegółowe.P_119) : decimal.Zero;
                decimal p120 = (szczegółowe.P_120 != null) ? decimal.Parse(szczegółowe.P_120) : decimal.Zero;
                decimal p121 = (szczegółowe.P_121 != null) ? decimal.Parse(szczegółowe.P_121) : decimal.Zero;
                decimal p122 = (szczegółowe.P_122 != null) ? decimal.Parse(szczegółowe.P_122) : decimal.Zero;
                decimal p123 = (szczegółowe.P_123 != null) ? decimal.Parse(szczegółowe.P_123) : decimal.Zero;
                decimal p124 = (szczegółowe.P_124 != null) ? decimal.Parse(szczegółowe.P_124) : decimal.Zero;
                decimal p125 = (szczegółowe.P_125 != null) ? decimal.Parse(szczegółowe.P_125) : decimal.Zero;
                decimal p126 = (szczegółowe.P_126 != null) ? decimal.Parse(szczegółowe.P_126) : decimal.Zero;
                decimal p127 = (szczegółowe.P_127 != null) ? decimal.Parse(szczegółowe.P_127) : decimal.Zero;
                decimal p128 = (szczegółowe.P_128 != null) ? decimal.Parse(szczegółowe.P_128) : decimal.Zero;
                decimal p129 = (szczegółowe.P_129 != null) ? decimal.Parse(szczegółowe.P_129) : decimal.Zero;
                decimal p130 = (szczegółowe.P_130 != null) ? decimal.Parse(szczegółowe.P_130) : decimal.Zero;
                decimal p131 = (szczegółowe.P_131 != null) ? decimal.Parse(szczegółowe.P_131) : decimal.Zero;
                decimal p132 = (szczegółowe.P_132 != null) ? decimal.Parse(szczegółowe.P_132) : decimal.Zero;
                decimal p133 = (szczegółowe.P_133 != null) ? decimal.Parse(szczegółowe.P_133) : decimal.Zero;
                decimal p134 = (szczegółowe.P_134 != null) ? decimal.Parse(szczegółowe.P_134) : decimal.Zero;
                decimal p135 = (szczegółowe.P_135 != null) ? decimal.Parse(szczegółowe.P_135) : decimal.Zero;
                decimal p136 = (szczegółowe.P_136 != null) ? decimal.Parse(szczegółowe.P_136) : decimal.Zero;
                decimal p137 = (szczegółowe.P_137 != null) ? decimal.Parse(szczegółowe.P_137) : decimal.Zero;
                decimal p138 = (szczegółowe.P_138 != null) ? decimal.Parse(szczegółowe.P_138) : decimal.Zero;
                decimal p139 = (szczegółowe.P_139 != null) ? decimal.Parse(szczegółowe.P_139) : decimal.Zero;
                decimal p140 = (szczegółowe.P_140 != null) ? decimal.Parse(szczegółowe.P_140) : decimal.Zero;
                decimal p141 = (szczegółowe.P_141 != null) ? decimal.Parse(szczegółowe.P_141) : decimal.Zero;
                decimal p142 = (szczegółowe.P_142 != null) ? decimal.Parse(szczegółowe.P_142) : decimal.Zero;
                // P155–P166 feed only the third stage. P_143–P_154 and P_167–P_178 are not parsed
                // at all, because their values are about to be replaced.
                decimal p155 = (szczegółowe.P_155 != null) ? decimal.Parse(szczegółowe.P_155) : decimal.Zero;
                decimal p156 = (szczegółowe.P_156 != null) ? decimal.Parse(szczegółowe.P_156) : decimal.Zero;
                decimal p157 = (szczegółowe.P_157 != null) ? decimal.Parse(szczegółowe.P_157) : decimal.Zero;
                decimal p158 = (szczegółowe.P_158 != null) ? decimal.Parse(szczegółowe.P_158) : decimal.Zero;
                decimal p159 = (szczegółowe.P_159 != null) ? decimal.Parse(szczegółowe.P_159) : decimal.Zero;
                decimal p160 = (szczegółowe.P_160 != null) ? decimal.Parse(szczegółowe.P_160) : decimal.Zero;
                decimal p161 = (szczegółowe.P_161 != null) ? decimal.Parse(szczegółowe.P_161) : decimal.Zero;
                decimal p162 = (szczegółowe.P_162 != null) ? decimal.Parse(szczegółowe.P_162) : decimal.Zero;
                decimal p163 = (szczegółowe.P_163 != null) ? decimal.Parse(szczegółowe.P_163) : decimal.Zero;
                decimal p164 = (szczegółowe.P_164 != null) ? decimal.Parse(szczegółowe.P_164) : decimal.Zero;
                decimal p165 = (szczegółowe.P_165 != null) ? decimal.Parse(szczegółowe.P_165) : decimal.Zero;
                decimal p166 = (szczegółowe.P_166 != null) ? decimal.Parse(szczegółowe.P_166) : decimal.Zero;

                // First stage: each of the twelve columns adds a base position to its pair and
                // clamps the result at zero, storing the integer part or null when the result is
                // zero. For example, P_25 = "1000" and P_43 = "-200" give val1 = 800 and P_55 =
                // "800". P_25 = "100" and P_43 = "-300" give -200, which is clamped to 0, so P_55
                // becomes null.
                decimal val1 = Math.Max(p25 + p43, decimal.Zero);
                // The (int) cast truncates toward zero and throws OverflowException above
                // int.MaxValue. Because positions from the dictionary are already whole numbers,
                // truncation matters only for fractional text that comes in through XML.
                szczegółowe.P_55 = val1 > decimal.Zero ? ((int)val1).ToString() : null;
                decimal val2 = Math.Max(p26 + p44, decimal.Zero);
                szczegółowe.P_56 = val2 > decimal.Zero ? ((int)val2).ToString() : null;
                decimal val3 = Math.Max(p27 + p45, decimal.Zero);
                szczegółowe.P_57 = val3 > decimal.Zero ? ((int)val3).ToString() : null;
                decimal val4 = Math.Max(p28 + p46, decimal.Zero);
                szczegółowe.P_58 = val4 > decimal.Zero ? ((int)val4).ToString() : null;
                decimal val5 = Math.Max(p29 + p47, decimal.Zero);
                szczegółowe.P_59 = val5 > decimal.Zero ? ((int)val5).ToString() : null;
                decimal val6 = Math.Max(p30 + p48, decimal.Zero);
                szczegółowe.P_60 = val6 > decimal.Zero ? ((int)val6).ToString() : null;
                // Columns seven to twelve pair P_37–P_42 with P_49–P_54 and skip P_31–P_36, so the
                // twelve base positions are not contiguous.
                decimal val7 = Math.Max(p37 + p49, decimal.Zero);
                szczegółowe.P_61 = val7 > decimal.Zero ? ((int)val7).ToString() : null;
                decimal val8 = Math.Max(p38 + p50, decimal.Zero);
                szczegółowe.P_62 = val8 > decimal.Zero ? ((int)val8).ToString() : null;
                decimal val9 = Math.Max(p39 + p51, decimal.Zero);
                szczegółowe.P_63 = val9 > decimal.Zero ? ((int)val9).ToString() : null;
                decimal val10 = Math.Max(p40 + p52, decimal.Zero);
                szczegółowe.P_64 = val10 > decimal.Zero ? ((int)val10).ToString() : null;
                decimal val11 = Math.Max(p41 + p53, decimal.Zero);
                szczegółowe.P_65 = val11 > decimal.Zero ? ((int)val11).ToString() : null;
                decimal val12 = Math.Max(p42 + p54, decimal.Zero);
                szczegółowe.P_66 = val12 > decimal.Zero ? ((int)val12).ToString() : null;

                // Second stage, for column k from 0 to 11: take val(k+1), add P_(79+k), P_(119+k)
                // and P_(131+k), subtract P_(67+k), P_(95+k) and P_(107+k), then clamp at zero.
                // The first four columns also add P_91 to P_94. Example: val1 = 800, P_79 = 50,
                // P_67 = 100, P_95 = 30 and P_107 = 20 give 800 + 50 - 100 - 30 - 20 = 700, so
                // P_143 = "700". The formula uses the decimal val1, not the string in P_55.
                decimal val13 = Math.Max((val1) + (p79) + (p91) + (p119) + (p131) - (p67) - (p95) - (p107), decimal.Zero);
                szczegółowe.P_143 = val13 > decimal.Zero ? ((int)val13).ToString() : null;
                decimal val14 = Math.Max((val2) + (p80) + (p92) + (p120) + (p132) - (p68) - (p96) - (p108), decimal.Zero);
                szczegółowe.P_144 = val14 > decimal.Zero ? ((int)val14).ToString() : null;
                decimal val15 = Math.Max((val3) + (p81) + (p93) + (p121) + (p133) - (p69) - (p97) - (p109), decimal.Zero);
                szczegółowe.P_145 = val15 > decimal.Zero ? ((int)val15).ToString() : null;
                decimal val16 = Math.Max((val4) + (p82) + (p94) + (p122) + (p134) - (p70) - (p98) - (p110), decimal.Zero);
                szczegółowe.P_146 = val16 > decimal.Zero ? ((int)val16).ToString() : null;
                // From the fifth column on, the sum has three added positions instead of four,
                // because only the first four columns take P_91 to P_94.
                decimal val17 = Math.Max((val5) + (p83) + (p123) + (p135) - (p71) - (p99) - (p111), decimal.Zero);
                szczegółowe.P_147 = val17 > decimal.Zero ? ((int)val17).ToString() : null;
                decimal val18 = Math.Max((val6) + (p84) + (p124) + (p136) - (p72) - (p100) - (p112), decimal.Zero);
                szczegółowe.P_148 = val18 > decimal.Zero ? ((int)val18).ToString() : null;
                decimal val19 = Math.Max((val7) + (p85) + (p125) + (p137) - (p73) - (p101) - (p113), decimal.Zero);
                szczegółowe.P_149 = val19 > decimal.Zero ? ((int)val19).ToString() : null;
                decimal val20 = Math.Max((val8) + (p86) + (p126) + (p138) - (p74) - (p102) - (p114), decimal.Zero);
                szczegółowe.P_150 = val20 > decimal.Zero ? ((int)val20).ToString() : null;
                decimal val21 = Math.Max((val9) + (p87) + (p127) + (p139) - (p75) - (p103) - (p115), decimal.Zero);
                szczegółowe.P_151 = val21 > decimal.Zero ? ((int)val21).ToString() : null;
                decimal val22 = Math.Max((val10) + (p88) + (p128) + (p140) - (p76) - (p104) - (p116), decimal.Zero);
                szczegółowe.P_152 = val22 > decimal.Zero ? ((int)val22).ToString() : null;
                decimal val23 = Math.Max((val11) + (p89) + (p129) + (p141) - (p77) - (p105) - (p117), decimal.Zero);
                szczegółowe.P_153 = val23 > decimal.Zero ? ((int)val23).ToString() : null;
                decimal val24 = Math.Max((val12) + (p90) + (p130) + (p142) - (p78) - (p106) - (p118), decimal.Zero);
                szczegółowe.P_154 = val24 > decimal.Zero ? ((int)val24).ToString() : null;

                // Third stage: each second-stage value minus its P_155–P_166 counterpart, clamped
                // at zero. A zero result is written as "0" rather than null, so P_167–P_178 are
                // always set after this method. Example: val13 = 700 and P_155 = "900" give -200,
                // which is clamped to 0, so P_167 = "0"; with P_155 empty, P_167 = "700".
                decimal val25 = Math.Max((val13) - (p155), decimal.Zero);
                // The input is the clamped val13, not the string in P_143, so a column whose
                // second-stage total was null still yields "0" here.
                szczegółowe.P_167 = ((int)val25).ToString();
                decimal val26 = Math.Max((val14) - (p156), decimal.Zero);
                szczegółowe.P_168 = ((int)val26).ToString();
                decimal val27 = Math.Max((val15) - (p157), decimal.Zero);
                szczegółowe.P_169 = ((int)val27).ToString();
                decimal val28 = Math.Max((val16) - (p158), decimal.Zero);
                szczegółowe.P_170 = ((int)val28).ToString();
                decimal val29 = Math.Max((val17) - (p159), decimal.Zero);
                szczegółowe.P_171 = ((int)val29).ToString();
                decimal val30 = Math.Max((val18) - (p160), decimal.Zero);
                szczegółowe.P_172 = ((int)val30).ToString();
                decimal val31 = Math.Max((val19) - (p161), decimal.Zero);
                szczegółowe.P_173 = ((int)val31).ToString();
                decimal val32 = Math.Max((val20) - (p162), decimal.Zero);
                szczegółowe.P_174 = ((int)val32).ToString();
                decimal val33 = Math.Max((val21) - (p163), decimal.Zero);
                szczegółowe.P_175 = ((int)val33).ToString();
                decimal val34 = Math.Max((val22) - (p164), decimal.Zero);
                szczegółowe.P_176 = ((int)val34).ToString();
                decimal val35 = Math.Max((val23) - (p165), decimal.Zero);
                szczegółowe.P_177 = ((int)val35).ToString();
                decimal val36 = Math.Max((val24) - (p166), decimal.Zero);
                // The twelfth column ends the pattern: the P_154 total minus P_166 gives P_178.
                szczegółowe.P_178 = ((int)val36).ToString();
            }
        }
        #endregion
    }
}
