/*
 * Builds a Deklaracja object model from a flat dictionary that maps field codes such as "P015" to
 * text, and serializes it to an indented XmlDocument. Construct stores the dictionary in a field
 * and then fills the header, the Podmiot1 section and the detailed positions. Each value is read
 * through GetValue, which looks the code up and passes the text to a ValueDataTypeConverter bound
 * to the form type. When the header's CelZlozenia value is 2, Construct also attaches a
 * Zalacznik_ORDZU. Finally it recomputes the derived positions before serializing. The public
 * SumUpFields overload runs only that recomputation on an existing XmlDocument, by deserializing,
 * summing and serializing again.
 */
using eDeklaracje.TaxDeclarationFormContracts;
using System;
using System.Collections.Generic;
using System.Xml;

namespace eDeklaracje.TaxDeclarationForms.Pit4R_4
{
    /// <summary>
    /// One instance keeps the dictionary from the latest Construct call in a field that every
    /// private helper reads. Two Construct calls running at the same time on the same instance
    /// would therefore read each other's fields. Separate instances, or calls made one after
    /// another, do not share this state.
    /// </summary>
    internal class DeclarationConstructor
    {
        /// <summary>
        /// Created once per instance from the form type given to the constructor. Every lookup
        /// receives the field code along with the raw text, so the converter can choose a
        /// conversion for each field. It also decides what comes back when the text is null.
        /// </summary>
        private ValueDataTypeConverter valueConverter;
        /// <summary>
        /// Assigned only at the start of Construct and read only by the two GetValue overloads.
        /// Until Construct has run once it is null, so any GetValue call before then would fail on
        /// TryGetValue. The public SumUpFields overload never calls GetValue, so it does not need
        /// this field.
        /// </summary>
        private Dictionary<string, string> taxDeclarationFields;
        /// <summary>
        /// A single creator works in both directions here. Create(Deklaracja) produces an
        /// XmlDocument, and Create(XmlDocument) turns one back into a Deklaracja. Because it is
        /// built with indentXml set to true, every document it produces is indented.
        /// </summary>
        private XmlCreator<Deklaracja> xmlCreator;

        /// <summary>
        /// Sets up only the converter and the XML creator. The field dictionary is supplied later,
        /// on each Construct call, so one instance can build several declarations one after
        /// another.
        /// </summary>
        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            this.valueConverter = new ValueDataTypeConverter(formType);
            this.xmlCreator = new XmlCreator<Deklaracja>(indentXml: true);
        }

        /// <summary>
        /// The order of steps matters. The header must exist before its CelZlozenia value is
        /// checked for the attachment. SumUpFields must run after PozycjeSzczegolowe has copied the
        /// input, because it reads those positions and overwrites the derived ones. It must also
        /// run before serialization, so that the returned XML already contains the recomputed
        /// totals.
        /// </summary>
        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            // Stored first because Naglowek, Podmiot1, PozycjeSzczegolowe and WypelnijOrdZu all
            // read their input through GetValue, which looks in this field.
            this.taxDeclarationFields = taxDeclarationFields;
            Deklaracja declaration = new Deklaracja();

            declaration.Naglowek = this.Naglowek();
            declaration.Podmiot1 = this.Podmiot1();
            // Input values for the derived positions are copied here as well, but SumUpFields
            // replaces them with computed values further down in this method.
            declaration.PozycjeSzczegolowe = this.PozycjeSzczegolowe();

            // Naglowek always assigns CelZlozenia, so it is never null at this point. Its Value
            // comes from code P006, which defaults to 1 when missing. With the default, no
            // attachment is built. The attachment is added only when P006 converts to exactly 2.
            if (declaration.Naglowek.CelZlozenia.Value == 2)
            {
                declaration.Zalaczniki = new DeklaracjaZalaczniki();
                declaration.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();
            }

            // Replaces P_45–P_56, P_133–P_144 and P_157–P_168 with sums of the other positions.
            // Whatever the dictionary held for those codes is therefore discarded.
            this.SumUpFields(declaration);

            // The model is turned into an XmlDocument only here, after all sections and totals are
            // set. Any change made to the object after this line would not appear in the result.
            return this.xmlCreator.Create(declaration);
        }
        /// <summary>
        /// Recomputes the derived totals of a declaration that is already serialized. It neither
        /// reads nor changes the stored dictionary. The positions are read back as text from the
        /// XML, so they may carry fractions, and the sums keep those fractions until the final
        /// truncation of each stored total.
        /// </summary>
        public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
        {
            // The result is a fresh object graph. Changes made to it affect only the document
            // returned below, never the document that was passed in.
            Deklaracja declaration = xmlCreator.Create(xmlDeclaration);
            this.SumUpFields(declaration);
            // Serializing again gives a new XmlDocument in which the derived positions are
            // replaced and everything else is reproduced from the deserialized object.
            return xmlCreator.Create(declaration);
        }
        /// <summary>
        /// Lookup with no fallback. A code that is missing from the dictionary reaches the
        /// converter as null text, and the converter decides what to return for that case.
        /// </summary>
        private T GetValue<T>(string fieldName)
        {
            string stringValue = null;
            // The bool result of TryGetValue is ignored. On a miss, the out parameter is set to
            // null, which gives the same result as a code that is present with a null value.
            taxDeclarationFields.TryGetValue(fieldName, out stringValue);

            return valueConverter.GetValue<T>(fieldName, stringValue);
        }
        /// <summary>
        /// Same lookup as the overload above, but it also passes defaultValue to the converter. For
        /// example, a missing "P007" with default 1 lets the caller treat that subject as type 1.
        /// Nullable types with a null default are how the positions signal "leave unset".
        /// </summary>
        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string stringValue = null;
            taxDeclarationFields.TryGetValue(fieldName, out stringValue);

            return valueConverter.GetValue<T>(fieldName, stringValue, defaultValue);
        }
        /// <summary>
        /// Fills the header from codes P004, P005 and P006, plus two fixed values. Failures while
        /// parsing KodUrzedu or converting CelZlozenia do not stop the build; the affected member
        /// keeps the value it had when its object was created.
        /// </summary>
        private TNaglowek Naglowek()
        {
            var header = new TNaglowek();

            // KodFormularza is not read from input. A new default TNaglowekKodFormularza is used,
            // so whatever its type carries by default is what gets serialized.
            header.KodFormularza = this.KodFormularza();
            // The form variant is a constant here, so the dictionary cannot change it.
            header.WariantFormularza = 4;
            // The year defaults to the current year on the local clock when P004 is missing, and
            // is stored as text. For example, input "2020" becomes the int 2020 and then the text
            // "2020".
            header.Rok = GetValue<int>("P004", DateTime.Now.Year).ToString();
            // An empty default is used instead of null so that StartsWith below has an object to
            // work on when P005 is missing.
            string kodUrzedu = GetValue<string>("P005", "");
            try
            {
                // The office-code enum has members whose names start with "Item", so a bare code
                // is given that prefix before parsing. For example, "0202" becomes "Item0202",
                // while text that already reads "Item0202" is left unchanged. An empty P005
                // becomes just "Item".
                if (!kodUrzedu.StartsWith("Item"))
                    kodUrzedu = "Item" + kodUrzedu;
                // Enum.Parse is case-sensitive here and throws ArgumentException when no member
                // matches. The empty catch then leaves KodUrzedu at its default. A null value from
                // the converter would throw in StartsWith, which is inside the same try and is
                // caught in the same way.
                header.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), kodUrzedu);
            }
            catch
            {

            }
            // The purpose of filing is built in its own method, which also absorbs conversion
            // failures. Construct later reads this value to decide whether to add the attachment.
            header.CelZlozenia = CelZlozenia();

            return header;

        }
        /// <summary>
        /// Chooses which identifier type fills the single Item member, based on code P007. The same
        /// codes P008_1 and P008_2 therefore mean different things depending on that choice.
        /// </summary>
        private DeklaracjaPodmiot1 Podmiot1()
        {
            var deklaracjaPodmiot1 = new DeklaracjaPodmiot1();
            // A missing P007 counts as 1, so the non-natural-person branch is the default.
            int TypPodatnika = GetValue<int>("P007", 1);

            // 1 selects the identifier with NIP, full name and REGON.
            if (TypPodatnika == 1)
            {
                deklaracjaPodmiot1.Item = IdentyfikatorOsobyNiefizycznej();
            }

            else if (TypPodatnika == 2)
            {
                // 2 selects the identifier with NIP, surname, first name and birth date.
                deklaracjaPodmiot1.Item = IdentyfikatorOsobyFizycznej();
            }

            // Any value of P007 other than 1 or 2, such as 3, matches neither branch, so Item
            // stays null in the returned section.
            return deklaracjaPodmiot1;
        }
        /// <summary>
        /// Copies every detailed position from the dictionary, converting each to text only when
        /// the converter returns a non-null value. Positions that are missing stay null and are
        /// therefore absent from the model. Codes read as int? are stored unchanged. Codes read as
        /// decimal? are truncated toward zero by the (int) cast, so 1234.99 becomes "1234" and −5.5
        /// becomes "-5". A decimal outside the int range makes the cast throw OverflowException.
        /// </summary>
        private PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            var pozycjeSzczegolowe = new PozycjeSzczegolowe();

            int? value;
            decimal? decValue;

            // P009 to P014 are read as whole numbers and their int value is written as text, with
            // no cast.
            value = GetValue<int?>("P009", null);
            if (value != null)
                pozycjeSzczegolowe.P_9 = value.Value.ToString();

            value = GetValue<int?>("P010", null);
            if (value != null)
                pozycjeSzczegolowe.P_10 = value.Value.ToString();

            value = GetValue<int?>("P011", null);
            if (value != null)
                pozycjeSzczegolowe.P_11 = value.Value.ToString();

            value = GetValue<int?>("P012", null);
            if (value != null)
                pozycjeSzczegolowe.P_12 = value.Value.ToString();

            value = GetValue<int?>("P013", null);
            if (value != null)
                pozycjeSzczegolowe.P_13 = value.Value.ToString();

            value = GetValue<int?>("P014", null);
            if (value != null)
                pozycjeSzczegolowe.P_14 = value.Value.ToString();

            // From here the codes are amounts. The cast drops the fraction before storing, so
            // SumUpFields later parses text that has no fractional part when it runs after
            // Construct.
            decValue = GetValue<decimal?>("P015", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_15 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P016", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_16 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P017", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_17 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P018", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_18 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P019", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_19 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P020", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_20 = ((int)decValue.Value).ToString();

            // P021 to P026 are again read as int? and stored without any cast.
            value = GetValue<int?>("P021", null);
            if (value != null)
                pozycjeSzczegolowe.P_21 = value.Value.ToString();

            value = GetValue<int?>("P022", null);
            if (value != null)
                pozycjeSzczegolowe.P_22 = value.Value.ToString();

            value = GetValue<int?>("P023", null);
            if (value != null)
                pozycjeSzczegolowe.P_23 = value.Value.ToString();

            value = GetValue<int?>("P024", null);
            if (value != null)
                pozycjeSzczegolowe.P_24 = value.Value.ToString();

            value = GetValue<int?>("P025", null);
            if (value != null)
                pozycjeSzczegolowe.P_25 = value.Value.ToString();

            value = GetValue<int?>("P026", null);
            if (value != null)
                pozycjeSzczegolowe.P_26 = value.Value.ToString();

            // P027 and onward use the decimal truncation described above, up to and including
            // P168.
            decValue = GetValue<decimal?>("P027", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_27 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P028", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_28 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P029", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_29 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P030", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_30 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P031", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_31 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P032", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_32 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P033", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_33 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P034", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_34 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P035", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_35 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P036", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_36 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P037", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_37 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P038", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_38 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P039", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_39 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P040", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_40 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P041", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_41 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P042", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_42 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P043", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_43 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P044", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_44 = ((int)decValue.Value).ToString();

            // The values copied into P_45 to P_56 only last until SumUpFields overwrites them
            // during Construct.
            decValue = GetValue<decimal?>("P045", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_45 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P046", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_46 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P047", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_47 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P048", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_48 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P049", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_49 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P050", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_50 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P051", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_51 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P052", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_52 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P053", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_53 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P054", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_54 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P055", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_55 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P056", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_56 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P057", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_57 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P058", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_58 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P059", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_59 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P060", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_60 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P061", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_61 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P062", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_62 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P063", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_63 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P064", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_64 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P065", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_65 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P066", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_66 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P067", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_67 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P068", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_68 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P069", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_69 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P070", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_70 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P071", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_71 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P072", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_72 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P073", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_73 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P074", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_74 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P075", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_75 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P076", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_76 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P077", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_77 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P078", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_78 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P079", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_79 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P080", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_80 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P081", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_81 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P082", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_82 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P083", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_83 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P084", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_84 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P085", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_85 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P086", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_86 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P087", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_87 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P088", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_88 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P089", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_89 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P090", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_90 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P091", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_91 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P092", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_92 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P093", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_93 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P094", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_94 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P095", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_95 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P096", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_96 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P097", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_97 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P098", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_98 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P099", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_99 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P100", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_100 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P101", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_101 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P102", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_102 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P103", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_103 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P104", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_104 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P105", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_105 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P106", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_106 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P107", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_107 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P108", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_108 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P109", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_109 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P110", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_110 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P111", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_111 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P112", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_112 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P113", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_113 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P114", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_114 = ((int)decValue.Value).ToString();

            // P_115 to P_132 are additional terms that SumUpFields adds into P_133 to P_144.
            decValue = GetValue<decimal?>("P115", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_115 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P116", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_116 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P117", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_117 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P118", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_118 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P119", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_119 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P120", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_120 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P121", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_121 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P122", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_122 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P123", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_123 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P124", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_124 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P125", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_125 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P126", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_126 = ((int)decValue.Value).ToString();

            // P_133 to P_144 are also recomputed by SumUpFields, so the input values copied here
            // are replaced.
            decValue = GetValue<decimal?>("P127", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_127 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P128", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_128 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P129", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_129 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P130", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_130 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P131", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_131 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P132", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_132 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P133", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_133 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P134", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_134 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P135", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_135 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P136", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_136 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P137", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_137 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P138", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_138 = ((int)decValue.Value).ToString();

            // P_145 to P_156 are read by SumUpFields and subtracted from P_133 to P_144 to give
            // P_157 to P_168.
            decValue = GetValue<decimal?>("P139", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_139 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P140", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_140 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P141", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_141 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P142", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_142 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P143", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_143 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P144", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_144 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P145", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_145 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P146", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_146 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P147", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_147 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P148", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_148 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P149", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_149 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P150", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_150 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P151", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_151 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P152", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_152 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P153", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_153 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P154", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_154 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P155", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_155 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P156", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_156 = ((int)decValue.Value).ToString();

            // P_157 to P_168 are always overwritten later with a computed value, which is never
            // null.
            decValue = GetValue<decimal?>("P157", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_157 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P158", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_158 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P159", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_159 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P160", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_160 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P161", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_161 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P162", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_162 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P163", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_163 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P164", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_164 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P165", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_165 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P166", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_166 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P167", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_167 = ((int)decValue.Value).ToString();

            decValue = GetValue<decimal?>("P168", null);
            if (decValue != null)
                pozycjeSzczegolowe.P_168 = ((int)decValue.Value).ToString();

            // P169 is taken as text, with no numeric conversion and no check for null. Whatever
            // the converter returns for a missing code is stored as it is.
            pozycjeSzczegolowe.P_169 = GetValue<string>("P169", null);

            return pozycjeSzczegolowe;

        }
        /// <summary>
        /// Identifier used when P007 is 2. Here P008_1 supplies the surname and P008_2 the first
        /// name, whereas the other identifier type uses those same codes for a name and a REGON.
        /// </summary>
        private TIdentyfikatorOsobyFizycznej2 IdentyfikatorOsobyFizycznej()
        {
            var identyfikator = new TIdentyfikatorOsobyFizycznej2();
            // NIP is copied exactly as the converter returns it. Unlike REGON in the other
            // identifier, no separators are removed from it.
            identyfikator.NIP = GetValue<string>("P001");
            identyfikator.Nazwisko = GetValue<string>("P008_1");
            identyfikator.ImiePierwsze = GetValue<string>("P008_2");
            // Uses the overload with no default, so for a missing P008_3 the result depends
            // entirely on how the converter handles null text for DateTime.
            identyfikator.DataUrodzenia = GetValue<DateTime>("P008_3");
            return identyfikator;
        }
        /// <summary>
        /// Identifier used when P007 is 1 or missing. Here P008_1 supplies a name and P008_2 a
        /// REGON.
        /// </summary>
        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            var identyfikator = new TIdentyfikatorOsobyNiefizycznej();

            identyfikator.NIP = GetValue<string>("P001");
            // P008 gives the first choice for the full name.
            identyfikator.PelnaNazwa = GetValue<string>("P008");
            string Nazwa = GetValue<string>("P008_1");
            // A non-empty P008_1 takes precedence over P008. For example, P008 "A" with P008_1 "B"
            // yields "B". An empty or missing P008_1 keeps the value from P008.
            if (!string.IsNullOrEmpty(Nazwa))
            {
                identyfikator.PelnaNazwa = Nazwa;
            }
            string REGON = GetValue<string>("P008_2");
            // Hyphens are stripped so that grouped input is stored as digits only. For example,
            // "123-456-789" becomes "123456789". Other separators, such as spaces, are kept.
            if (!string.IsNullOrEmpty(REGON))
            {
                REGON = REGON.Replace("-", "");
            }
            // Assigned even when null or empty, so a missing P008_2 leaves REGON null or empty in
            // the output.
            identyfikator.REGON = REGON;


            return identyfikator;
        }
        /// <summary>
        /// Reads P006 as an int with a default of 1 and narrows it to sbyte for the header's Value.
        /// </summary>
        private TNaglowekCelZlozenia CelZlozenia()
        {
            var celZlozenia = new TNaglowekCelZlozenia();
            // A missing P006 gives 1. Construct adds the attachment only when the final Value
            // equals 2.
            int value = GetValue<int>("P006", 1);
            try
            {
                // Convert.ToSByte throws OverflowException outside the range −128 to 127. For
                // example, 300 is caught and leaves Value at whatever a new TNaglowekCelZlozenia
                // holds, and no error reaches the caller.
                celZlozenia.Value = Convert.ToSByte(value);
            }
            catch
            {

            }

            return celZlozenia;
        }
        /// <summary>
        /// Returns a new default instance, so nothing in the dictionary influences the form code.
        /// </summary>
        private TNaglowekKodFormularza KodFormularza()
        {
            return new TNaglowekKodFormularza();
        }
        /// <summary>
        /// Builds the attachment that Construct adds when CelZlozenia is 2. Its only data value
        /// comes from code PZ1013; the header is fixed.
        /// </summary>
        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            Zalacznik_ORDZU z2 = new Zalacznik_ORDZU();

            z2.Naglowek = NaglowekORDZU();
            z2.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
            z2.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();
            // Read with no default, so for a missing PZ1013 the text is whatever the converter
            // returns for null, possibly null.
            z2.PozycjeSzczegolowe.P_13.Value = GetValue<string>("PZ1013");
            return z2;
        }
        /// <summary>
        /// The attachment header uses a new default form code and a fixed variant, and neither is
        /// read from the dictionary.
        /// </summary>
        private TNaglowek_ORDZU NaglowekORDZU()
        {
            return new TNaglowek_ORDZU() { KodFormularza = new TNaglowek_ORDZUKodFormularza(), WariantFormularza = 2 };
        }
        /// <summary>
        /// Recomputes the derived positions in place on the given object. Inputs that are absent
        /// count as zero. Each sum is clamped at zero with Math.Max. Stored totals are truncated to
        /// whole numbers, but the intermediate decimals keep their fractions when used in later
        /// sums. Positions 21–26 and 169 are not touched.
        /// </summary>
        private void SumUpFields(Deklaracja declaration)
        {
            // A declaration with no detailed positions is returned unchanged, because there is
            // nothing to sum.
            if (declaration.PozycjeSzczegolowe != null)
            {
                //wypełnij pozycje polami, które zostały już wypełnione
                var ps = declaration.PozycjeSzczegolowe;
                // decimal.Parse uses the current culture and throws FormatException on text that
                // is not a number. That exception is not caught here, so it reaches whoever called
                // Construct or the public SumUpFields.
                decimal poz15 = ps.P_15 != null ? decimal.Parse(ps.P_15) : decimal.Zero;
                decimal poz16 = ps.P_16 != null ? decimal.Parse(ps.P_16) : decimal.Zero;
                decimal poz17 = ps.P_17 != null ? decimal.Parse(ps.P_17) : decimal.Zero;
                decimal poz18 = ps.P_18 != null ? decimal.Parse(ps.P_18) : decimal.Zero;
                decimal poz19 = ps.P_19 != null ? decimal.Parse(ps.P_19) : decimal.Zero;
                decimal poz20 = ps.P_20 != null ? decimal.Parse(ps.P_20) : decimal.Zero;

                // The second group of base amounts, which is paired with P_39 to P_44 below.
                decimal poz27 = ps.P_27 != null ? decimal.Parse(ps.P_27) : decimal.Zero;
                decimal poz28 = ps.P_28 != null ? decimal.Parse(ps.P_28) : decimal.Zero;
                decimal poz29 = ps.P_29 != null ? decimal.Parse(ps.P_29) : decimal.Zero;
                decimal poz30 = ps.P_30 != null ? decimal.Parse(ps.P_30) : decimal.Zero;
                decimal poz31 = ps.P_31 != null ? decimal.Parse(ps.P_31) : decimal.Zero;
                decimal poz32 = ps.P_32 != null ? decimal.Parse(ps.P_32) : decimal.Zero;
                decimal poz33 = ps.P_33 != null ? decimal.Parse(ps.P_33) : decimal.Zero;
                decimal poz34 = ps.P_34 != null ? decimal.Parse(ps.P_34) : decimal.Zero;
                decimal poz35 = ps.P_35 != null ? decimal.Parse(ps.P_35) : decimal.Zero;
                decimal poz36 = ps.P_36 != null ? decimal.Parse(ps.P_36) : decimal.Zero;
                decimal poz37 = ps.P_37 != null ? decimal.Parse(ps.P_37) : decimal.Zero;
                decimal poz38 = ps.P_38 != null ? decimal.Parse(ps.P_38) : decimal.Zero;
                decimal poz39 = ps.P_39 != null ? decimal.Parse(ps.P_39) : decimal.Zero;
                decimal poz40 = ps.P_40 != null ? decimal.Parse(ps.P_40) : decimal.Zero;
                decimal poz41 = ps.P_41 != null ? decimal.Parse(ps.P_41) : decimal.Zero;
                decimal poz42 = ps.P_42 != null ? decimal.Parse(ps.P_42) : decimal.Zero;
                decimal poz43 = ps.P_43 != null ? decimal.Parse(ps.P_43) : decimal.Zero;
                decimal poz44 = ps.P_44 != null ? decimal.Parse(ps.P_44) : decimal.Zero;

                // P_57 to P_108 are read both as terms added to and as terms subtracted from P_133
                // to P_144.
                decimal poz57 = ps.P_57 != null ? decimal.Parse(ps.P_57) : decimal.Zero;
                decimal poz58 = ps.P_58 != null ? decimal.Parse(ps.P_58) : decimal.Zero;
                decimal poz59 = ps.P_59 != null ? decimal.Parse(ps.P_59) : decimal.Zero;
                decimal poz60 = ps.P_60 != null ? decimal.Parse(ps.P_60) : decimal.Zero;
                decimal poz61 = ps.P_61 != null ? decimal.Parse(ps.P_61) : decimal.Zero;
                decimal poz62 = ps.P_62 != null ? decimal.Parse(ps.P_62) : decimal.Zero;
                decimal poz63 = ps.P_63 != null ? decimal.Parse(ps.P_63) : decimal.Zero;
                decimal poz64 = ps.P_64 != null ? decimal.Parse(ps.P_64) : decimal.Zero;
                decimal poz65 = ps.P_65 != null ? decimal.Parse(ps.P_65) : decimal.Zero;
                decimal poz66 = ps.P_66 != null ? decimal.Parse(ps.P_66) : decimal.Zero;
                decimal poz67 = ps.P_67 != null ? decimal.Parse(ps.P_67) : decimal.Zero;
                decimal poz68 = ps.P_68 != null ? decimal.Parse(ps.P_68) : decimal.Zero;
                decimal poz69 = ps.P_69 != null ? decimal.Parse(ps.P_69) : decimal.Zero;
                decimal poz70 = ps.P_70 != null ? decimal.Parse(ps.P_70) : decimal.Zero;
                decimal poz71 = ps.P_71 != null ? decimal.Parse(ps.P_71) : decimal.Zero;
                decimal poz72 = ps.P_72 != null ? decimal.Parse(ps.P_72) : decimal.Zero;
                decimal poz73 = ps.P_73 != null ? decimal.Parse(ps.P_73) : decimal.Zero;
                decimal poz74 = ps.P_74 != null ? decimal.Parse(ps.P_74) : decimal.Zero;
                decimal poz75 = ps.P_75 != null ? decimal.Parse(ps.P_75) : decimal.Zero;
                decimal poz76 = ps.P_76 != null ? decimal.Parse(ps.P_76) : decimal.Zero;
                decimal poz77 = ps.P_77 != null ? decimal.Parse(ps.P_77) : decimal.Zero;
                decimal poz78 = ps.P_78 != null ? decimal.Parse(ps.P_78) : decimal.Zero;
                decimal poz79 = ps.P_79 != null ? decimal.Parse(ps.P_79) : decimal.Zero;
                decimal poz80 = ps.P_80 != null ? decimal.Parse(ps.P_80) : decimal.Zero;
                decimal poz81 = ps.P_81 != null ? decimal.Parse(ps.P_81) : decimal.Zero;
                decimal poz82 = ps.P_82 != null ? decimal.Parse(ps.P_82) : decimal.Zero;
                decimal poz83 = ps.P_83 != null ? decimal.Parse(ps.P_83) : decimal.Zero;
                decimal poz84 = ps.P_84 != null ? decimal.Parse(ps.P_84) : decimal.Zero;
                decimal poz85 = ps.P_85 != null ? decimal.Parse(ps.P_85) : decimal.Zero;
                decimal poz86 = ps.P_86 != null ? decimal.Parse(ps.P_86) : decimal.Zero;
                decimal poz87 = ps.P_87 != null ? decimal.Parse(ps.P_87) : decimal.Zero;
                decimal poz88 = ps.P_88 != null ? decimal.Parse(ps.P_88) : decimal.Zero;
                decimal poz89 = ps.P_89 != null ? decimal.Parse(ps.P_89) : decimal.Zero;
                decimal poz90 = ps.P_90 != null ? decimal.Parse(ps.P_90) : decimal.Zero;
                decimal poz91 = ps.P_91 != null ? decimal.Parse(ps.P_91) : decimal.Zero;
                decimal poz92 = ps.P_92 != null ? decimal.Parse(ps.P_92) : decimal.Zero;
                decimal poz93 = ps.P_93 != null ? decimal.Parse(ps.P_93) : decimal.Zero;
                decimal poz94 = ps.P_94 != null ? decimal.Parse(ps.P_94) : decimal.Zero;
                decimal poz95 = ps.P_95 != null ? decimal.Parse(ps.P_95) : decimal.Zero;
                decimal poz96 = ps.P_96 != null ? decimal.Parse(ps.P_96) : decimal.Zero;
                decimal poz97 = ps.P_97 != null ? decimal.Parse(ps.P_97) : decimal.Zero;
                decimal poz98 = ps.P_98 != null ? decimal.Parse(ps.P_98) : decimal.Zero;
                decimal poz99 = ps.P_99 != null ? decimal.Parse(ps.P_99) : decimal.Zero;
                decimal poz100 = ps.P_100 != null ? decimal.Parse(ps.P_100) : decimal.Zero;
                decimal poz101 = ps.P_101 != null ? decimal.Parse(ps.P_101) : decimal.Zero;
                decimal poz102 = ps.P_102 != null ? decimal.Parse(ps.P_102) : decimal.Zero;
                decimal poz103 = ps.P_103 != null ? decimal.Parse(ps.P_103) : decimal.Zero;
                decimal poz104 = ps.P_104 != null ? decimal.Parse(ps.P_104) : decimal.Zero;
                decimal poz105 = ps.P_105 != null ? decimal.Parse(ps.P_105) : decimal.Zero;
                decimal poz106 = ps.P_106 != null ? decimal.Parse(ps.P_106) : decimal.Zero;
                decimal poz107 = ps.P_107 != null ? decimal.Parse(ps.P_107) : decimal.Zero;
                decimal poz108 = ps.P_108 != null ? decimal.Parse(ps.P_108) : decimal.Zero;
                decimal poz109 = ps.P_109 != null ? decimal.Parse(ps.P_109) : decimal.Zero;
                decimal poz110 = ps.P_110 != null ? decimal.Parse(ps.P_110) : decimal.Zero;
                decimal poz111 = ps.P_111 != null ? decimal.Parse(ps.P_111) : decimal.Zero;
                decimal poz112 = ps.P_112 != null ? decimal.Parse(ps.P_112) : decimal.Zero;
                decimal poz113 = ps.P_113 != null ? decimal.Parse(ps.P_113) : decimal.Zero;
                decimal poz114 = ps.P_114 != null ? decimal.Parse(ps.P_114) : decimal.Zero;
                decimal poz115 = ps.P_115 != null ? decimal.Parse(ps.P_115) : decimal.Zero;
                decimal poz116 = ps.P_116 != null ? decimal.Parse(ps.P_116) : decimal.Zero;
                decimal poz117 = ps.P_117 != null ? decimal.Parse(ps.P_117) : decimal.Zero;
                decimal poz118 = ps.P_118 != null ? decimal.Parse(ps.P_118) : decimal.Zero;
                decimal poz119 = ps.P_119 != null ? decimal.Parse(ps.P_119) : decimal.Zero;
                decimal poz120 = ps.P_120 != null ? decimal.Parse(ps.P_120) : decimal.Zero;
                decimal poz121 = ps.P_121 != null ? decimal.Parse(ps.P_121) : decimal.Zero;
                decimal poz122 = ps.P_122 != null ? decimal.Parse(ps.P_122) : decimal.Zero;
                decimal poz123 = ps.P_123 != null ? decimal.Parse(ps.P_123) : decimal.Zero;
                decimal poz124 = ps.P_124 != null ? decimal.Parse(ps.P_124) : decimal.Zero;
                decimal poz125 = ps.P_125 != null ? decimal.Parse(ps.P_125) : decimal.Zero;
                decimal poz126 = ps.P_126 != null ? decimal.Parse(ps.P_126) : decimal.Zero;
                decimal poz127 = ps.P_127 != null ? decimal.Parse(ps.P_127) : decimal.Zero;
                decimal poz128 = ps.P_128 != null ? decimal.Parse(ps.P_128) : decimal.Zero;
                decimal poz129 = ps.P_129 != null ? decimal.Parse(ps.P_129) : decimal.Zero;
                decimal poz130 = ps.P_130 != null ? decimal.Parse(ps.P_130) : decimal.Zero;
                decimal poz131 = ps.P_131 != null ? decimal.Parse(ps.P_131) : decimal.Zero;
                decimal poz132 = ps.P_132 != null ? decimal.Parse(ps.P_132) : decimal.Zero;

                // P_145 to P_156 are subtracted one-for-one from P_133 to P_144.
                decimal poz145 = ps.P_145 != null ? decimal.Parse(ps.P_145) : decimal.Zero;
                decimal poz146 = ps.P_146 != null ? decimal.Parse(ps.P_146) : decimal.Zero;
                decimal poz147 = ps.P_147 != null ? decimal.Parse(ps.P_147) : decimal.Zero;
                decimal poz148 = ps.P_148 != null ? decimal.Parse(ps.P_148) : decimal.Zero;
                decimal poz149 = ps.P_149 != null ? decimal.Parse(ps.P_149) : decimal.Zero;
                decimal poz150 = ps.P_150 != null ? decimal.Parse(ps.P_150) : decimal.Zero;
                decimal poz151 = ps.P_151 != null ? decimal.Parse(ps.P_151) : decimal.Zero;
                decimal poz152 = ps.P_152 != null ? decimal.Parse(ps.P_152) : decimal.Zero;
                decimal poz153 = ps.P_153 != null ? decimal.Parse(ps.P_153) : decimal.Zero;
                decimal poz154 = ps.P_154 != null ? decimal.Parse(ps.P_154) : decimal.Zero;
                decimal poz155 = ps.P_155 != null ? decimal.Parse(ps.P_155) : decimal.Zero;
                decimal poz156 = ps.P_156 != null ? decimal.Parse(ps.P_156) : decimal.Zero;

                //oblicz sumy i oblicz zaokrąglone do pełnych złotych w dół
                decimal poz45 = Math.Max((poz15 + poz33), decimal.Zero);
                // A result of zero, or a negative sum clamped to zero, stores null, so the
                // position is left out entirely rather than written as "0". For example, P_15
                // "1000" plus P_33 "200.5" gives poz45 = 1200.5, so P_45 = "1200". Note that poz45
                // keeps the .5 for the sums below.
                ps.P_45 = poz45 > decimal.Zero ? ((int)poz45).ToString() : null;

                // Each of P_45 to P_50 pairs one of P_15 to P_20 with the position eighteen
                // numbers higher (P_33 to P_38), using the same clamp and the same null-on-zero
                // rule.
                decimal poz46 = Math.Max((poz16 + poz34), decimal.Zero);
                ps.P_46 = poz46 > decimal.Zero ? ((int)poz46).ToString() : null;

                decimal poz47 = Math.Max((poz17 + poz35), decimal.Zero);
                ps.P_47 = poz47 > decimal.Zero ? ((int)poz47).ToString() : null;

                decimal poz48 = Math.Max((poz18 + poz36), decimal.Zero);
                ps.P_48 = poz48 > decimal.Zero ? ((int)poz48).ToString() : null;

                decimal poz49 = Math.Max((poz19 + poz37), decimal.Zero);
                ps.P_49 = poz49 > decimal.Zero ? ((int)poz49).ToString() : null;

                decimal poz50 = Math.Max((poz20 + poz38), decimal.Zero);
                ps.P_50 = poz50 > decimal.Zero ? ((int)poz50).ToString() : null;

                // P_51 to P_56 pair P_27 to P_32 with P_39 to P_44, which is twelve numbers
                // higher, in contrast to the eighteen-number offset used above.
                decimal poz51 = Math.Max((poz27 + poz39), decimal.Zero);
                ps.P_51 = poz51 > decimal.Zero ? ((int)poz51).ToString() : null;

                decimal poz52 = Math.Max((poz28 + poz40), decimal.Zero);
                ps.P_52 = poz52 > decimal.Zero ? ((int)poz52).ToString() : null;

                decimal poz53 = Math.Max((poz29 + poz41), decimal.Zero);
                ps.P_53 = poz53 > decimal.Zero ? ((int)poz53).ToString() : null;

                decimal poz54 = Math.Max((poz30 + poz42), decimal.Zero);
                ps.P_54 = poz54 > decimal.Zero ? ((int)poz54).ToString() : null;

                decimal poz55 = Math.Max((poz31 + poz43), decimal.Zero);
                ps.P_55 = poz55 > decimal.Zero ? ((int)poz55).ToString() : null;

                decimal poz56 = Math.Max((poz32 + poz44), decimal.Zero);
                ps.P_56 = poz56 > decimal.Zero ? ((int)poz56).ToString() : null;

                // Each total from P_133 to P_136 adds five terms and subtracts three. P_81 to P_84
                // appear only in these four totals. A negative result is clamped. For example,
                // poz45 = 100 with P_57 = 300 gives max(−200, 0) = 0, so P_133 is null.
                decimal poz133 = Math.Max((poz45 + poz69 + poz81 + poz109 + poz121 - poz57 - poz85 - poz97), decimal.Zero);
                ps.P_133 = poz133 > decimal.Zero ? ((int)poz133).ToString() : null;

                decimal poz134 = Math.Max((poz46 + poz70 + poz82 + poz110 + poz122 - poz58 - poz86 - poz98), decimal.Zero);
                ps.P_134 = poz134 > decimal.Zero ? ((int)poz134).ToString() : null;

                decimal poz135 = Math.Max((poz47 + poz71 + poz83 + poz111 + poz123 - poz59 - poz87 - poz99), decimal.Zero);
                ps.P_135 = poz135 > decimal.Zero ? ((int)poz135).ToString() : null;

                decimal poz136 = Math.Max((poz48 + poz72 + poz84 + poz112 + poz124 - poz60 - poz88 - poz100), decimal.Zero);
                ps.P_136 = poz136 > decimal.Zero ? ((int)poz136).ToString() : null;

                // From P_137 onward each total has one added term fewer, because there is no
                // counterpart to P_81–P_84. The added terms are the pair sum, one of P_73–P_80,
                // one of P_113–P_120 and one of P_125–P_132.
                decimal poz137 = Math.Max((poz49 + poz73 + poz113 + poz125 - poz61 - poz89 - poz101), decimal.Zero);
                ps.P_137 = poz137 > decimal.Zero ? ((int)poz137).ToString() : null;

                decimal poz138 = Math.Max((poz50 + poz74 + poz114 + poz126 - poz62 - poz90 - poz102), decimal.Zero);
                ps.P_138 = poz138 > decimal.Zero ? ((int)poz138).ToString() : null;

                decimal poz139 = Math.Max((poz51 + poz75 + poz115 + poz127 - poz63 - poz91 - poz103), decimal.Zero);
                ps.P_139 = poz139 > decimal.Zero ? ((int)poz139).ToString() : null;

                decimal poz140 = Math.Max((poz52 + poz76 + poz116 + poz128 - poz64 - poz92 - poz104), decimal.Zero);
                ps.P_140 = poz140 > decimal.Zero ? ((int)poz140).ToString() : null;

                decimal poz141 = Math.Max((poz53 + poz77 + poz117 + poz129 - poz65 - poz93 - poz105), decimal.Zero);
                ps.P_141 = poz141 > decimal.Zero ? ((int)poz141).ToString() : null;

                decimal poz142 = Math.Max((poz54 + poz78 + poz118 + poz130 - poz66 - poz94 - poz106), decimal.Zero);
                ps.P_142 = poz142 > decimal.Zero ? ((int)poz142).ToString() : null;

                decimal poz143 = Math.Max((poz55 + poz79 + poz119 + poz131 - poz67 - poz95 - poz107), decimal.Zero);
                ps.P_143 = poz143 > decimal.Zero ? ((int)poz143).ToString() : null;

                decimal poz144 = Math.Max((poz56 + poz80 + poz120 + poz132 - poz68 - poz96 - poz108), decimal.Zero);
                ps.P_144 = poz144 > decimal.Zero ? ((int)poz144).ToString() : null;

                // Uses the already clamped poz133, not the stored text. So when P_133 came out as
                // null, poz133 is 0 and this difference is at most 0, which clamps to 0.
                decimal poz157 = Math.Max((poz133 - poz145), decimal.Zero);
                // Unlike the earlier totals, P_157 to P_168 are always written, even when the
                // value is zero. For example, poz133 = 500.7 with P_145 = 200 gives 300.7, which
                // is stored as "300".
                ps.P_157 = ((int)poz157).ToString();

                decimal poz158 = Math.Max((poz134 - poz146), decimal.Zero);
                ps.P_158 = ((int)poz158).ToString();

                decimal poz159 = Math.Max((poz135 - poz147), decimal.Zero);
                ps.P_159 = ((int)poz159).ToString();

                decimal poz160 = Math.Max((poz136 - poz148), decimal.Zero);
                ps.P_160 = ((int)poz160).ToString();

                decimal poz161 = Math.Max((poz137 - poz149), decimal.Zero);
                ps.P_161 = ((int)poz161).ToString();

                decimal poz162 = Math.Max((poz138 - poz150), decimal.Zero);
                ps.P_162 = ((int)poz162).ToString();

                decimal poz163 = Math.Max((poz139 - poz151), decimal.Zero);
                ps.P_163 = ((int)poz163).ToString();

                decimal poz164 = Math.Max((poz140 - poz152), decimal.Zero);
                ps.P_164 = ((int)poz164).ToString();

                decimal poz165 = Math.Max((poz141 - poz153), decimal.Zero);
                ps.P_165 = ((int)poz165).ToString();

                decimal poz166 = Math.Max((poz142 - poz154), decimal.Zero);
                ps.P_166 = ((int)poz166).ToString();

                decimal poz167 = Math.Max((poz143 - poz155), decimal.Zero);
                ps.P_167 = ((int)poz167).ToString();

                decimal poz168 = Math.Max((poz144 - poz156), decimal.Zero);
                ps.P_168 = ((int)poz168).ToString();
            }
        }
    }
}
