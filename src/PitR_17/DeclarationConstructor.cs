/*
 * Turns a dictionary of field codes and raw string values into a typed Deklaracja object graph,
 * fills in derived subtotal fields, and serializes the result to an XmlDocument. Construct stores
 * the dictionary in a field that the private GetValue helpers read. It then builds the header, the
 * two subject sections, the detailed positions and, for purpose value 2, an attachment, before
 * running the summing step and handing the object to XmlCreator. The public SumUpFields overload
 * turns an existing XML document into an object through XmlCreator, reruns the same summing step
 * and returns a new document, without using the dictionary. Conversion of each raw string to its
 * target type is left to a ValueDataTypeConverter built from the form type.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;
namespace eDeklaracje.TaxDeclarationForms.PitR_17
{
    /// <summary>
    /// Holds per-call state in taxDeclarationFields, so calls to Construct on one instance must not
    /// overlap: each call replaces the dictionary that every builder method reads.
    /// </summary>
    internal class DeclarationConstructor
    {
        /// <summary>
        /// Converts raw string field values to the requested type. It is configured once from the
        /// form type passed to the constructor.
        /// </summary>
        private ValueDataTypeConverter valueConverter;
        /// <summary>
        /// Set at the start of each Construct call and read by both GetValue overloads. It stays
        /// null until Construct has run, so the private builders only work inside Construct.
        /// </summary>
        private Dictionary<string, string> taxDeclarationFields;
        /// <summary>
        /// Serializes a Deklaracja to an XmlDocument and also turns a document back into a
        /// Deklaracja. SumUpFields(XmlDocument) uses both directions.
        /// </summary>
        private XmlCreator<eDeklaracje.TaxDeclarationForms.PitR_17.Deklaracja> xmlCreator;

        /// <summary>
        /// Creates the converter and XML creator once per instance. No field data is supplied here;
        /// that arrives with each Construct call.
        /// </summary>
        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            valueConverter = new ValueDataTypeConverter(formType);
            xmlCreator = new XmlCreator<eDeklaracje.TaxDeclarationForms.PitR_17.Deklaracja>(true);
        }

        /// <summary>
        /// Keys are field codes such as P004 or P012, and values are unconverted strings. A missing
        /// key is read as null and left to the converter or to the default given at each call site.
        /// </summary>
        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            // Must be assigned before any builder below runs, because each of them reads values
            // through GetValue, which looks them up in this field.
            this.taxDeclarationFields = taxDeclarationFields;
            eDeklaracje.TaxDeclarationForms.PitR_17.Deklaracja declaration = new eDeklaracje.TaxDeclarationForms.PitR_17.Deklaracja();

            // The header has to be built before the purpose check below, since that check reads
            // Naglowek.CelZlozenia.
            declaration.Naglowek = Naglowek();
            declaration.Podmiot1 = Podmiot1();
            declaration.Podmiot2 = Podmiot2();
            // Copies the raw P012 to P060 values and their Specified flags. SumUpFields later
            // overwrites the computed members of this set.
            declaration.PozycjeSzczegolowe = PozycjeSzczegolowe();

            // The justification attachment is added only for purpose value 2. CelZlozenia defaults
            // to 1 when P006 is missing, so a form without P006 gets no attachment.
            if (declaration.Naglowek.CelZlozenia.Value == 2) //CelZlozenia = korekta
            {
                declaration.Zalaczniki = new DeklaracjaZalaczniki();
                declaration.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();
            }

            // Runs after PozycjeSzczegolowe has been filled, because it reads the Specified flags
            // and values set there. Every subtotal it derives replaces the value that came from
            // the dictionary, and P_60 is always replaced.
            SumUpFields(declaration);

            // Serialization happens only after summing, so the returned document holds the
            // recomputed subtotals and not the raw entries for those fields.
            return xmlCreator.Create(declaration);
        }

        /// <summary>
        /// Recalculates subtotals on an already built document: XML to object, sum, back to XML. It
        /// does not read taxDeclarationFields, so it can be called without calling Construct first.
        /// </summary>
        public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
        {
            // Turns the input document into a Deklaracja so that the same private summing logic
            // used by Construct can run on it.
            eDeklaracje.TaxDeclarationForms.PitR_17.Deklaracja declaration = xmlCreator.Create(xmlDeclaration);
            SumUpFields(declaration);
            return xmlCreator.Create(declaration);
        }
        // pobiera wartość pola określonego w szablonie i konwertuje na odpowiedni typ danych
        private T GetValue<T>(string fieldName)
        {
            string fieldValue = null;
            // TryGetValue leaves fieldValue null when the key is absent, so a missing field
            // reaches the converter as null rather than throwing.
            taxDeclarationFields.TryGetValue(fieldName, out fieldValue);

            // The converter gets the field name as well as the text, so it can choose a conversion
            // per field.
            return valueConverter.GetValue<T>(fieldName, fieldValue);
        }

        // pobiera wartość pola określonego w szablonie i konwertuje na odpowiedni typ danych
        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string fieldValue = null;
            taxDeclarationFields.TryGetValue(fieldName, out fieldValue);

            // Same lookup as the overload above, but the caller's default goes to the converter
            // with the raw value. Call sites use this where a value is always needed, such as the
            // year, the office code and the purpose.
            return valueConverter.GetValue<T>(fieldName, fieldValue, defaultValue);
        }

        /// <summary>
        /// Assembles the header from P004, P005 and P006 plus fixed values. Its CelZlozenia later
        /// decides in Construct whether an attachment is added.
        /// </summary>
        private TNaglowek Naglowek()
        {
            TNaglowek naglowek = new TNaglowek();
            naglowek.KodFormularza = KodFormularza();
            // Fixed value, independent of any input field.
            naglowek.WariantFormularza = 17;
            // Without P004 the year defaults to the year before the current system year. The
            // integer is then written out as a string.
            naglowek.Rok = GetValue<int>("P004", DateTime.Now.Year - 1).ToString();
            // An empty default keeps kodUrzedu non-null, so the StartsWith call below cannot hit a
            // null reference.
            string kodUrzedu = GetValue<string>("P005", "");
            try
            {
                // Enum member names are expected to begin with Item, so a bare code gets the
                // prefix added. A value that already starts with Item is used as it is.
                if (!kodUrzedu.StartsWith("Item"))
                    kodUrzedu = "Item" + kodUrzedu;
                // Enum.Parse throws for any name that is not a TKodUS member. The empty catch
                // swallows that, and KodUrzedu keeps its type default instead of stopping the
                // build.
                naglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), kodUrzedu);
            }
            catch { }
            // Purpose is built separately so that its sbyte conversion failure stays local to
            // CelZlozenia.
            naglowek.CelZlozenia = CelZlozenia();

            return naglowek;
        }

        /// <summary>
        /// The first subject holds only the non-natural-person identifier read from P001, P007,
        /// P007_1 and P007_2.
        /// </summary>
        private DeklaracjaPodmiot1 Podmiot1()
        {
            DeklaracjaPodmiot1 podmiot1 = new DeklaracjaPodmiot1();
            // All of this subject's data comes from IdentyfikatorOsobyNiefizycznej.
            podmiot1.OsobaNiefizyczna = IdentyfikatorOsobyNiefizycznej();
            return podmiot1;
        }

        /// <summary>
        /// The second subject holds only the natural-person identifier read from P008 to P011.
        /// </summary>
        private DeklaracjaPodmiot2 Podmiot2()
        {
            DeklaracjaPodmiot2 podmiot2 = new DeklaracjaPodmiot2();
            // All of this subject's data comes from IdentyfikatorOsobyFizycznejPodatnik.
            podmiot2.OsobaFizyczna = IdentyfikatorOsobyFizycznejPodatnik();
            return podmiot2;
        }

        /// <summary>
        /// Copies P012 to P060 one to one into P_12 to P_60. For P_12 to P_59 each xxxSpecified
        /// flag mirrors whether a value was present, so the XML serializer omits members whose
        /// field was missing.
        /// </summary>
        private PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            PozycjeSzczegolowe pozycjeSzczegolowe = new PozycjeSzczegolowe();
            Nullable<decimal> value;

            // Each field is converted to a nullable decimal, so an absent or empty entry can be
            // told apart from an explicit zero through HasValue.
            value = GetValue<Nullable<decimal>>("P012");
            if (value.HasValue)
                pozycjeSzczegolowe.P_12 = value.Value;
            // The flag is also set when the value is absent (to false), so a reused object cannot
            // keep a stale true flag.
            pozycjeSzczegolowe.P_12Specified = value.HasValue;
            value = GetValue<Nullable<decimal>>("P013");
            if (value.HasValue)
                pozycjeSzczegolowe.P_13 = value.Value;
            pozycjeSzczegolowe.P_13Specified = value.HasValue;
            value = GetValue<Nullable<decimal>>("P014");
            if (value.HasValue)
                pozycjeSzczegolowe.P_14 = value.Value;
            pozycjeSzczegolowe.P_14Specified = value.HasValue;
            value = GetValue<Nullable<decimal>>("P015");
            if (value.HasValue)
                pozycjeSzczegolowe.P_15 = value.Value;
            pozycjeSzczegolowe.P_15Specified = value.HasValue;
            value = GetValue<Nullable<decimal>>("P016");
            if (value.HasValue)
                pozycjeSzczegolowe.P_16 = value.Value;
            pozycjeSzczegolowe.P_16Specified = value.HasValue;
            value = GetValue<Nullable<decimal>>("P017");
            if (value.HasValue)
                pozycjeSzczegolowe.P_17 = value.Value;
            pozycjeSzczegolowe.P_17Specified = value.HasValue;
            value = GetValue<Nullable<decimal>>("P018");
            if (value.HasValue)
                pozycjeSzczegolowe.P_18 = value.Value;
            pozycjeSzczegolowe.P_18Specified = value.HasValue;
            value = GetValue<Nullable<decimal>>("P019");
            if (value.HasValue)
                pozycjeSzczegolowe.P_19 = value.Value;
            pozycjeSzczegolowe.P_19Specified = value.HasValue;
            value = GetValue<Nullable<decimal>>("P020");
            if (value.HasValue)
                pozycjeSzczegolowe.P_20 = value.Value;
            pozycjeSzczegolowe.P_20Specified = value.HasValue;
            value = GetValue<Nullable<decimal>>("P021");
            if (value.HasValue)
                pozycjeSzczegolowe.P_21 = value.Value;
            pozycjeSzczegolowe.P_21Specified = value.HasValue;
            value = GetValue<Nullable<decimal>>("P022");
            if (value.HasValue)
                pozycjeSzczegolowe.P_22 = value.Value;
            pozycjeSzczegolowe.P_22Specified = value.HasValue;
            value = GetValue<Nullable<decimal>>("P023");
            if (value.HasValue)
                pozycjeSzczegolowe.P_23 = value.Value;
            pozycjeSzczegolowe.P_23Specified = value.HasValue;
            value = GetValue<Nullable<decimal>>("P024");
            if (value.HasValue)
                pozycjeSzczegolowe.P_24 = value.Value;
            pozycjeSzczegolowe.P_24Specified = value.HasValue;
            value = GetValue<Nullable<decimal>>("P025");
            if (value.HasValue)
                pozycjeSzczegolowe.P_25 = value.Value;
            pozycjeSzczegolowe.P_25Specified = value.HasValue;
            value = GetValue<Nullable<decimal>>("P026");
            if (value.HasValue)
                pozycjeSzczegolowe.P_26 = value.Value;
            pozycjeSzczegolowe.P_26Specified = value.HasValue;
            value = GetValue<Nullable<decimal>>("P027");
            if (value.HasValue)
                pozycjeSzczegolowe.P_27 = value.Value;
            pozycjeSzczegolowe.P_27Specified = value.HasValue;
            value = GetValue<Nullable<decimal>>("P028");
            if (value.HasValue)
                pozycjeSzczegolowe.P_28 = value.Value;
            pozycjeSzczegolowe.P_28Specified = value.HasValue;
            value = GetValue<Nullable<decimal>>("P029");
            if (value.HasValue)
                pozycjeSzczegolowe.P_29 = value.Value;
            pozycjeSzczegolowe.P_29Specified = value.HasValue;
            value = GetValue<Nullable<decimal>>("P030");
            if (value.HasValue)
                pozycjeSzczegolowe.P_30 = value.Value;
            pozycjeSzczegolowe.P_30Specified = value.HasValue;
            value = GetValue<Nullable<decimal>>("P031");
            if (value.HasValue)
                pozycjeSzczegolowe.P_31 = value.Value;
            pozycjeSzczegolowe.P_31Specified = value.HasValue;
            value = GetValue<Nullable<decimal>>("P032");
            if (value.HasValue)
                pozycjeSzczegolowe.P_32 = value.Value;
            pozycjeSzczegolowe.P_32Specified = value.HasValue;
            value = GetValue<Nullable<decimal>>("P033");
            if (value.HasValue)
                pozycjeSzczegolowe.P_33 = value.Value;
            pozycjeSzczegolowe.P_33Specified = value.HasValue;
            value = GetValue<Nullable<decimal>>("P034");
            if (value.HasValue)
                pozycjeSzczegolowe.P_34 = value.Value;
            pozycjeSzczegolowe.P_34Specified = value.HasValue;
            value = GetValue<Nullable<decimal>>("P035");
            if (value.HasValue)
                pozycjeSzczegolowe.P_35 = value.Value;
            pozycjeSzczegolowe.P_35Specified = value.HasValue;
            value = GetValue<Nullable<decimal>>("P036");
            if (value.HasValue)
                pozycjeSzczegolowe.P_36 = value.Value;
            pozycjeSzczegolowe.P_36Specified = value.HasValue;
            value = GetValue<Nullable<decimal>>("P037");
            if (value.HasValue)
                pozycjeSzczegolowe.P_37 = value.Value;
            pozycjeSzczegolowe.P_37Specified = value.HasValue;
            value = GetValue<Nullable<decimal>>("P038");
            if (value.HasValue)
                pozycjeSzczegolowe.P_38 = value.Value;
            pozycjeSzczegolowe.P_38Specified = value.HasValue;
            value = GetValue<Nullable<decimal>>("P039");
            if (value.HasValue)
                pozycjeSzczegolowe.P_39 = value.Value;
            pozycjeSzczegolowe.P_39Specified = value.HasValue;
            value = GetValue<Nullable<decimal>>("P040");
            if (value.HasValue)
                pozycjeSzczegolowe.P_40 = value.Value;
            pozycjeSzczegolowe.P_40Specified = value.HasValue;
            value = GetValue<Nullable<decimal>>("P041");
            if (value.HasValue)
                pozycjeSzczegolowe.P_41 = value.Value;
            pozycjeSzczegolowe.P_41Specified = value.HasValue;
            value = GetValue<Nullable<decimal>>("P042");
            if (value.HasValue)
                pozycjeSzczegolowe.P_42 = value.Value;
            pozycjeSzczegolowe.P_42Specified = value.HasValue;
            value = GetValue<Nullable<decimal>>("P043");
            if (value.HasValue)
                pozycjeSzczegolowe.P_43 = value.Value;
            pozycjeSzczegolowe.P_43Specified = value.HasValue;
            value = GetValue<Nullable<decimal>>("P044");
            if (value.HasValue)
                pozycjeSzczegolowe.P_44 = value.Value;
            pozycjeSzczegolowe.P_44Specified = value.HasValue;
            value = GetValue<Nullable<decimal>>("P045");
            if (value.HasValue)
                pozycjeSzczegolowe.P_45 = value.Value;
            pozycjeSzczegolowe.P_45Specified = value.HasValue;
            value = GetValue<Nullable<decimal>>("P046");
            if (value.HasValue)
                pozycjeSzczegolowe.P_46 = value.Value;
            pozycjeSzczegolowe.P_46Specified = value.HasValue;
            value = GetValue<Nullable<decimal>>("P047");
            if (value.HasValue)
                pozycjeSzczegolowe.P_47 = value.Value;
            pozycjeSzczegolowe.P_47Specified = value.HasValue;
            value = GetValue<Nullable<decimal>>("P048");
            if (value.HasValue)
                pozycjeSzczegolowe.P_48 = value.Value;
            pozycjeSzczegolowe.P_48Specified = value.HasValue;
            value = GetValue<Nullable<decimal>>("P049");
            if (value.HasValue)
                pozycjeSzczegolowe.P_49 = value.Value;
            pozycjeSzczegolowe.P_49Specified = value.HasValue;
            value = GetValue<Nullable<decimal>>("P050");
            if (value.HasValue)
                pozycjeSzczegolowe.P_50 = value.Value;
            pozycjeSzczegolowe.P_50Specified = value.HasValue;
            value = GetValue<Nullable<decimal>>("P051");
            if (value.HasValue)
                pozycjeSzczegolowe.P_51 = value.Value;
            pozycjeSzczegolowe.P_51Specified = value.HasValue;
            value = GetValue<Nullable<decimal>>("P052");
            if (value.HasValue)
                pozycjeSzczegolowe.P_52 = value.Value;
            pozycjeSzczegolowe.P_52Specified = value.HasValue;
            value = GetValue<Nullable<decimal>>("P053");
            if (value.HasValue)
                pozycjeSzczegolowe.P_53 = value.Value;
            pozycjeSzczegolowe.P_53Specified = value.HasValue;
            value = GetValue<Nullable<decimal>>("P054");
            if (value.HasValue)
                pozycjeSzczegolowe.P_54 = value.Value;
            pozycjeSzczegolowe.P_54Specified = value.HasValue;
            value = GetValue<Nullable<decimal>>("P055");
            if (value.HasValue)
                pozycjeSzczegolowe.P_55 = value.Value;
            pozycjeSzczegolowe.P_55Specified = value.HasValue;
            value = GetValue<Nullable<decimal>>("P056");
            if (value.HasValue)
                pozycjeSzczegolowe.P_56 = value.Value;
            pozycjeSzczegolowe.P_56Specified = value.HasValue;
            value = GetValue<Nullable<decimal>>("P057");
            if (value.HasValue)
                pozycjeSzczegolowe.P_57 = value.Value;
            pozycjeSzczegolowe.P_57Specified = value.HasValue;
            value = GetValue<Nullable<decimal>>("P058");
            if (value.HasValue)
                pozycjeSzczegolowe.P_58 = value.Value;
            pozycjeSzczegolowe.P_58Specified = value.HasValue;
            value = GetValue<Nullable<decimal>>("P059");
            if (value.HasValue)
                pozycjeSzczegolowe.P_59 = value.Value;
            pozycjeSzczegolowe.P_59Specified = value.HasValue;
            // P_60 differs from the fields above: with no value it is set to 0 rather than left
            // out through a flag. SumUpFields later overwrites it with the computed total anyway.
            value = GetValue<Nullable<decimal>>("P060");
            if (value.HasValue)
                pozycjeSzczegolowe.P_60 = value.Value;
            else
                pozycjeSzczegolowe.P_60 = 0;
            

            return pozycjeSzczegolowe;
        }

        /// <summary>
        /// Builds the taxpayer identifier from P008 (identifier number), P009, P010 and P011.
        /// </summary>
        private TIdentyfikatorOsobyFizycznej1 IdentyfikatorOsobyFizycznejPodatnik()
        {
            TIdentyfikatorOsobyFizycznej1 identyfikatorOsobyFizycznej = new TIdentyfikatorOsobyFizycznej1();
            // A missing P008 leaves both Item and ItemElementName unset, since the whole choice
            // block is skipped.
            string nip = GetValue<string>("P008");
            if (nip != null)
            {
                // The length alone decides the element: exactly 11 characters gives PESEL, and any
                // other length, such as 10, gives NIP. No further format check is made.
                if (nip.Length == 11)
                    identyfikatorOsobyFizycznej.ItemElementName = ItemChoiceType.PESEL;
                else
                    identyfikatorOsobyFizycznej.ItemElementName = ItemChoiceType.NIP;
                // The same string is stored whichever element name was chosen. Only
                // ItemElementName tells the serializer how to tag it.
                identyfikatorOsobyFizycznej.Item = nip;
            }
            identyfikatorOsobyFizycznej.Nazwisko = GetValue<string>("P009");
            identyfikatorOsobyFizycznej.ImiePierwsze = GetValue<string>("P010");
            // Without P011 the birth date falls back to the current date and time instead of being
            // left empty.
            identyfikatorOsobyFizycznej.DataUrodzenia = GetValue<DateTime>("P011", DateTime.Now);
           

            return identyfikatorOsobyFizycznej;
        }

        /// <summary>
        /// Builds the non-natural-person identifier from P001, P007, P007_1 and P007_2.
        /// </summary>
        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            TIdentyfikatorOsobyNiefizycznej identyfikatorOsobyNiefizycznej = new TIdentyfikatorOsobyNiefizycznej();

            // P001 is stored as returned by the converter, without any cleanup, unlike the REGON
            // value below.
            identyfikatorOsobyNiefizycznej.NIP = GetValue<string>("P001");
            identyfikatorOsobyNiefizycznej.PelnaNazwa = GetValue<string>("P007");
            // The local names describe neither field's use. P007_1 may replace the full name and
            // P007_2 becomes REGON.
            string nazwisko = GetValue<string>("P007_1");
            string imie = GetValue<string>("P007_2");
            // A non-empty P007_1 takes priority over P007. If both are set, P007 is discarded.
            if (!string.IsNullOrEmpty(nazwisko))
                identyfikatorOsobyNiefizycznej.PelnaNazwa = nazwisko;
            // Hyphens are stripped from P007_2, so 12-34 becomes 1234. A null or empty value
            // passes through unchanged.
            if (!string.IsNullOrEmpty(imie))
                imie = imie.Replace("-", "");
            // REGON is assigned even when null or empty. It gets whatever P007_2 produced after
            // the hyphen removal.
            identyfikatorOsobyNiefizycznej.REGON = imie;
            return identyfikatorOsobyNiefizycznej;
        }

        /// <summary>
        /// Construct compares the Value produced here with 2 to decide on the attachment, so a
        /// value lost to the swallowed conversion error never adds one.
        /// </summary>
        private TNaglowekCelZlozenia CelZlozenia()
        {
            TNaglowekCelZlozenia celZlozenia = new TNaglowekCelZlozenia();
            // With no P006 the default is 1. If the value does not fit in an sbyte, the exception
            // is swallowed and Value stays at its type default.
            int value = GetValue<int>("P006", 1);
            try
            {
                celZlozenia.Value = Convert.ToSByte(value);
            }
            catch { }
            return celZlozenia;
        }

        /// <summary>
        /// Returns a new form code object with only its constructor defaults. No input field
        /// affects it.
        /// </summary>
        private TNaglowekKodFormularza KodFormularza()
        {
            TNaglowekKodFormularza kodFormularza = new TNaglowekKodFormularza();

            return kodFormularza;
        }

        /// <summary>
        /// Builds the justification attachment used when the purpose is 2. Its only content field
        /// is PZ1013, stored as text under P_13.
        /// </summary>
        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            Zalacznik_ORDZU ordzu = new Zalacznik_ORDZU();
            ordzu.Naglowek = NaglowekORDZU();
            ordzu.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
            ordzu.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();
            // A missing PZ1013 leaves the text null, but the attachment and its header are still
            // created.
            ordzu.PozycjeSzczegolowe.P_13.Value = GetValue<string>("PZ1013");
            return ordzu;
        }

        /// <summary>
        /// The attachment header has only a fixed form code object and variant. No input field is
        /// read.
        /// </summary>
        private TNaglowek_ORDZU NaglowekORDZU()
        {
            TNaglowek_ORDZU ordzuNaglowek = new TNaglowek_ORDZU();
            ordzuNaglowek.KodFormularza = new TNaglowek_ORDZUKodFormularza();
            ordzuNaglowek.WariantFormularza = 2;
            return ordzuNaglowek;
        }

        /// <summary>
        /// For each group of three input positions it derives the following position as first minus
        /// second minus third, and accumulates every derived value into P_60. There are twelve
        /// groups, from 12/13/14 to 15 through 56/57/58 to 59.
        /// </summary>
        private void SumUpFields(eDeklaracje.TaxDeclarationForms.PitR_17.Deklaracja declaration)
        {
            PozycjeSzczegolowe pozycjeSzczegolowe = declaration.PozycjeSzczegolowe;

            // Documents without detailed positions are left unchanged, which keeps the XmlDocument
            // overload from failing on sparse input.
            if (pozycjeSzczegolowe != null)
            {
                // Only members whose Specified flag is true count as present. An unflagged member
                // holds its type default, which must not be read as a real zero.
                var poz12 = (pozycjeSzczegolowe.P_12Specified) ? (Nullable<decimal>)pozycjeSzczegolowe.P_12 : null;
                var poz13 = (pozycjeSzczegolowe.P_13Specified) ? (Nullable<decimal>)pozycjeSzczegolowe.P_13 : null;
                var poz14 = (pozycjeSzczegolowe.P_14Specified) ? (Nullable<decimal>)pozycjeSzczegolowe.P_14 : null;
                var poz16 = (pozycjeSzczegolowe.P_16Specified) ? (Nullable<decimal>)pozycjeSzczegolowe.P_16 : null;
                var poz17 = (pozycjeSzczegolowe.P_17Specified) ? (Nullable<decimal>)pozycjeSzczegolowe.P_17 : null;
                var poz18 = (pozycjeSzczegolowe.P_18Specified) ? (Nullable<decimal>)pozycjeSzczegolowe.P_18 : null;
                var poz20 = (pozycjeSzczegolowe.P_20Specified) ? (Nullable<decimal>)pozycjeSzczegolowe.P_20 : null;
                var poz21 = (pozycjeSzczegolowe.P_21Specified) ? (Nullable<decimal>)pozycjeSzczegolowe.P_21 : null;
                var poz22 = (pozycjeSzczegolowe.P_22Specified) ? (Nullable<decimal>)pozycjeSzczegolowe.P_22 : null;
                var poz24 = (pozycjeSzczegolowe.P_24Specified) ? (Nullable<decimal>)pozycjeSzczegolowe.P_24 : null;
                var poz25 = (pozycjeSzczegolowe.P_25Specified) ? (Nullable<decimal>)pozycjeSzczegolowe.P_25 : null;
                var poz26 = (pozycjeSzczegolowe.P_26Specified) ? (Nullable<decimal>)pozycjeSzczegolowe.P_26 : null;
                var poz28 = (pozycjeSzczegolowe.P_28Specified) ? (Nullable<decimal>)pozycjeSzczegolowe.P_28 : null;
                var poz29 = (pozycjeSzczegolowe.P_29Specified) ? (Nullable<decimal>)pozycjeSzczegolowe.P_29 : null;
                var poz30 = (pozycjeSzczegolowe.P_30Specified) ? (Nullable<decimal>)pozycjeSzczegolowe.P_30 : null;
                var poz32 = (pozycjeSzczegolowe.P_32Specified) ? (Nullable<decimal>)pozycjeSzczegolowe.P_32 : null;
                var poz33 = (pozycjeSzczegolowe.P_33Specified) ? (Nullable<decimal>)pozycjeSzczegolowe.P_33 : null;
                var poz34 = (pozycjeSzczegolowe.P_34Specified) ? (Nullable<decimal>)pozycjeSzczegolowe.P_34 : null;
                var poz36 = (pozycjeSzczegolowe.P_36Specified) ? (Nullable<decimal>)pozycjeSzczegolowe.P_36 : null;
                var poz37 = (pozycjeSzczegolowe.P_37Specified) ? (Nullable<decimal>)pozycjeSzczegolowe.P_37 : null;
                var poz38 = (pozycjeSzczegolowe.P_38Specified) ? (Nullable<decimal>)pozycjeSzczegolowe.P_38 : null;
                var poz40 = (pozycjeSzczegolowe.P_40Specified) ? (Nullable<decimal>)pozycjeSzczegolowe.P_40 : null;
                var poz41 = (pozycjeSzczegolowe.P_41Specified) ? (Nullable<decimal>)pozycjeSzczegolowe.P_41 : null;
                var poz42 = (pozycjeSzczegolowe.P_42Specified) ? (Nullable<decimal>)pozycjeSzczegolowe.P_42 : null;
                var poz44 = (pozycjeSzczegolowe.P_44Specified) ? (Nullable<decimal>)pozycjeSzczegolowe.P_44 : null;
                var poz45 = (pozycjeSzczegolowe.P_45Specified) ? (Nullable<decimal>)pozycjeSzczegolowe.P_45 : null;
                var poz46 = (pozycjeSzczegolowe.P_46Specified) ? (Nullable<decimal>)pozycjeSzczegolowe.P_46 : null;
                var poz48 = (pozycjeSzczegolowe.P_48Specified) ? (Nullable<decimal>)pozycjeSzczegolowe.P_48 : null;
                var poz49 = (pozycjeSzczegolowe.P_49Specified) ? (Nullable<decimal>)pozycjeSzczegolowe.P_49 : null;
                var poz50 = (pozycjeSzczegolowe.P_50Specified) ? (Nullable<decimal>)pozycjeSzczegolowe.P_50 : null;
                var poz52 = (pozycjeSzczegolowe.P_52Specified) ? (Nullable<decimal>)pozycjeSzczegolowe.P_52 : null;
                var poz53 = (pozycjeSzczegolowe.P_53Specified) ? (Nullable<decimal>)pozycjeSzczegolowe.P_53 : null;
                var poz54 = (pozycjeSzczegolowe.P_54Specified) ? (Nullable<decimal>)pozycjeSzczegolowe.P_54 : null;
                var poz56 = (pozycjeSzczegolowe.P_56Specified) ? (Nullable<decimal>)pozycjeSzczegolowe.P_56 : null;
                var poz57 = (pozycjeSzczegolowe.P_57Specified) ? (Nullable<decimal>)pozycjeSzczegolowe.P_57 : null;
                var poz58 = (pozycjeSzczegolowe.P_58Specified) ? (Nullable<decimal>)pozycjeSzczegolowe.P_58 : null;

                // Starts at zero, so a declaration with no complete or partial groups ends with
                // P_60 equal to 0.
                decimal poz60 = 0;

                // A group is computed when at least one of its three inputs is present, and
                // missing ones count as zero. For example P012 = 1000, P013 = 200 and no P014
                // gives P_15 = 800. With all three absent, P_15 keeps whatever value and flag it
                // already had and adds nothing to P_60.
                if (poz12 != null || poz13 != null || poz14 != null)
                {
                    pozycjeSzczegolowe.P_15Specified = true;
                    // The subtraction can go negative, for example 100 - 300 - 0 = -200. No lower
                    // bound is applied, and negative results reduce P_60.
                    pozycjeSzczegolowe.P_15 = (poz12 ?? 0) - (poz13 ?? 0) - (poz14 ?? 0);
                    // The value is taken from the member just written, so P_60 sums exactly what
                    // will be serialized for each computed group.
                    poz60 += pozycjeSzczegolowe.P_15;
                }

                if (poz16 != null || poz17 != null || poz18 != null)
                {
                    pozycjeSzczegolowe.P_19Specified = true;
                    pozycjeSzczegolowe.P_19 = (poz16 ?? 0) - (poz17 ?? 0) - (poz18 ?? 0);
                    poz60 += pozycjeSzczegolowe.P_19;
                }

                if (poz20 != null || poz21 != null || poz22 != null)
                {
                    pozycjeSzczegolowe.P_23Specified = true;
                    pozycjeSzczegolowe.P_23 = (poz20 ?? 0) - (poz21 ?? 0) - (poz22 ?? 0);
                    poz60 += pozycjeSzczegolowe.P_23;
                }

                if (poz24 != null || poz25 != null || poz26 != null)
                {
                    pozycjeSzczegolowe.P_27Specified = true;
                    pozycjeSzczegolowe.P_27 = (poz24 ?? 0) - (poz25 ?? 0) - (poz26 ?? 0);
                    poz60 += pozycjeSzczegolowe.P_27;
                }

                if (poz28 != null || poz29 != null || poz30 != null)
                {
                    pozycjeSzczegolowe.P_31Specified = true;
                    pozycjeSzczegolowe.P_31 = (poz28 ?? 0) - (poz29 ?? 0) - (poz30 ?? 0);
                    poz60 += pozycjeSzczegolowe.P_31;
                }

                if (poz32 != null || poz33 != null || poz34 != null)
                {
                    pozycjeSzczegolowe.P_35Specified = true;
                    pozycjeSzczegolowe.P_35 = (poz32 ?? 0) - (poz33 ?? 0) - (poz34 ?? 0);
                    poz60 += pozycjeSzczegolowe.P_35;
                }

                if (poz36 != null || poz37 != null || poz38 != null)
                {
                    pozycjeSzczegolowe.P_39Specified = true;
                    pozycjeSzczegolowe.P_39 = (poz36 ?? 0) - (poz37 ?? 0) - (poz38 ?? 0);
                    poz60 += pozycjeSzczegolowe.P_39;
                }

                if (poz40 != null || poz41 != null || poz42 != null)
                {
                    pozycjeSzczegolowe.P_43Specified = true;
                    pozycjeSzczegolowe.P_43 = (poz40 ?? 0) - (poz41 ?? 0) - (poz42 ?? 0);
                    poz60 += pozycjeSzczegolowe.P_43;
                }

                if (poz44 != null || poz45 != null || poz46 != null)
                {
                    pozycjeSzczegolowe.P_47Specified = true;
                    pozycjeSzczegolowe.P_47 = (poz44 ?? 0) - (poz45 ?? 0) - (poz46 ?? 0);
                    poz60 += pozycjeSzczegolowe.P_47;
                }

                if (poz48 != null || poz49 != null || poz50 != null)
                {
                    pozycjeSzczegolowe.P_51Specified = true;
                    pozycjeSzczegolowe.P_51 = (poz48 ?? 0) - (poz49 ?? 0) - (poz50 ?? 0);
                    poz60 += pozycjeSzczegolowe.P_51;
                }

                if (poz52 != null || poz53 != null || poz54 != null)
                {
                    pozycjeSzczegolowe.P_55Specified = true;
                    pozycjeSzczegolowe.P_55 = (poz52 ?? 0) - (poz53 ?? 0) - (poz54 ?? 0);
                    poz60 += pozycjeSzczegolowe.P_55;
                }

                if (poz56 != null || poz57 != null || poz58 != null)
                {
                    pozycjeSzczegolowe.P_59Specified = true;
                    pozycjeSzczegolowe.P_59 = (poz56 ?? 0) - (poz57 ?? 0) - (poz58 ?? 0);
                    poz60 += pozycjeSzczegolowe.P_59;
                }

                // Always overwrites P_60, replacing any P060 input. For example, subtotals of 800
                // and -200 with no other groups give P_60 = 600.
                pozycjeSzczegolowe.P_60 = poz60;

            }
        }
    }
}
