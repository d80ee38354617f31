/*
 * Builds a tax declaration XML document from a flat dictionary of field values keyed by names such
 * as "P004" or "PZ1013", and recomputes its summed fields. Construct stores the dictionary in a
 * field. Private builders then fill the header, the subject and the detailed items, each reading
 * values through GetValue and a form-specific ValueDataTypeConverter. Construct adds an ORD-ZU
 * attachment in one case only, sets Pouczenia, recomputes the totals and serializes the result
 * through XmlCreator. SumUpFields(XmlDocument) runs the same total calculation on an existing
 * document without touching the dictionary, while every builder depends on Construct having set
 * the dictionary first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.TaxDeclarationForms.Pit4R_12
{
    /// <summary>
    /// Declaration form constructor.
    /// </summary>
    internal class DeclarationConstructor
    {
        /// <summary>
        /// Converter built for the form type given to the constructor; every GetValue call goes
        /// through it to turn a raw string from the dictionary into the requested type.
        /// </summary>
        private ValueDataTypeConverter valueConverter;
        /// <summary>
        /// Input for the current Construct call. It is replaced on each call and read by both
        /// GetValue overloads, so the private builders only work once Construct has assigned it;
        /// SumUpFields never reads it.
        /// </summary>
        private Dictionary<string, string> taxDeclarationFields;
        /// <summary>
        /// Shared by both public methods: it serializes the built Deklaracja to XML and, in
        /// SumUpFields, turns an existing document back into a declaration object.
        /// </summary>
        private XmlCreator<Deklaracja> xmlCreator;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="formType"></param>
        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            // The converter is tied to formType, so one instance converts values for that one form
            // type for its whole life.
            this.valueConverter = new ValueDataTypeConverter(formType);
            // Created once here and reused by every Construct and SumUpFields call on this
            // instance.
            this.xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        /// <summary>
        /// Constructs declaration from tax declaration fields.
        /// </summary>
        /// <param name="taxDeclarationFields">Tax declaration fields.</param>
        /// <returns>Tax declaration form fields from form generator.</returns>
        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            // Stored before any builder runs, because Naglowek, Podmiot1, PozycjeSzczegolowe and
            // the attachment code all read fields through GetValue, which looks keys up in this
            // dictionary.
            this.taxDeclarationFields = taxDeclarationFields;
            // A fresh Deklaracja is built on each call; the only thing carried over from an
            // earlier call is the dictionary field, which this call has just replaced.
            var declaration = new Deklaracja();
            // The header has to be built before the attachment check below, which reads
            // Naglowek.CelZlozenia.Value.
            declaration.Naglowek = Naglowek();
            declaration.Podmiot1 = Podmiot1();
            // Copies every P_7 to P_164 value found in the dictionary, including the totals that
            // SumUpFields later overwrites.
            declaration.PozycjeSzczegolowe = PozycjeSzczegolowe();
            // The ORD-ZU attachment is added only when both conditions hold: the CelZlozenia value
            // taken from P006 is 2, and PZ1013 is neither missing nor empty. For example, P006 =
            // "1" with PZ1013 set gives no attachment, and P006 = "2" without PZ1013 gives none
            // either; in those cases Zalaczniki stays unset.
            if(declaration.Naglowek.CelZlozenia.Value == 2
                && !String.IsNullOrEmpty(GetValue<string>("PZ1013")))
            {
                declaration.Zalaczniki = new DeklaracjaZalaczniki();
                // WypelnijOrdZu reads PZ1013 again, so the attachment carries the same text that
                // passed the check above.
                declaration.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();

            }
            // Pouczenia is set to one whatever the input dictionary holds.
            declaration.Pouczenia = decimal.One;
            // Totals are recomputed after all input fields are copied and before serialization.
            // The returned document therefore carries sums derived from the dictionary values, not
            // any P_70 to P_81, P_122 to P_133 or P_146 to P_157 given in it.
            SumUpFields(declaration);
            // Serializes the finished object; the XmlDocument is the only output, and the
            // Deklaracja built here is not kept on the instance.
            return xmlCreator.Create(declaration);
        }

        /// <summary>
        /// Prepares declaration form for sending to tax office.
        /// </summary>
        /// <param name="xmlDeclaration">Declaration to be sent.</param>
        /// <returns>Updated declaration (summed up fields).</returns>
        public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
        {
            // Turns the incoming document into a declaration object. The dictionary from Construct
            // is not used here, so this method works on an instance that never ran Construct.
            var declaration = xmlCreator.Create(xmlDeclaration);
            // Applies the same total calculation as Construct, overwriting the three groups of
            // derived fields in the object read from the document.
            SumUpFields(declaration);

            // The result comes from serializing the updated object again, so it reflects the
            // recomputed totals.
            return xmlCreator.Create(declaration);
        }

        /// <summary>
        /// Looks fieldName up in the dictionary and hands the raw string to the converter together
        /// with the name, so the converter can choose a conversion per field. A missing key leaves
        /// fieldValue null, because TryGetValue sets the out value to its default when the key is
        /// absent; what the converter returns for null is up to it.
        /// </summary>
        private T GetValue<T>(string fieldName)
        {
            string fieldValue = null;
            this.taxDeclarationFields.TryGetValue(fieldName, out fieldValue);
            return valueConverter.GetValue<T>(fieldName, fieldValue);
        }

        /// <summary>
        /// Does the same lookup as the overload above, but also passes defaultValue to the
        /// converter. The builders use null as the default for optional int? and decimal? fields,
        /// and concrete defaults such as 1 for P006 and P008.
        /// </summary>
        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string fieldValue = null;
            this.taxDeclarationFields.TryGetValue(fieldName, out fieldValue);
            return valueConverter.GetValue<T>(fieldName, fieldValue, defaultValue);
        }

        /// <summary>
        /// Fills the header: a default form code from KodFormularza, a fixed variant, the year from
        /// P004, the tax office code from P005 and the purpose from CelZlozenia.
        /// </summary>
        private TNaglowek Naglowek()
        {
            var naglowek = new TNaglowek();
            naglowek.KodFormularza = KodFormularza();
            // The variant is fixed at 12 regardless of input.
            naglowek.WariantFormularza = 12;
            // The year is clamped to at least 2021 before it becomes a string. For example, P004 =
            // "2019" gives "2021" and P004 = "2023" gives "2023". When P004 is missing, the
            // converter is offered the current year minus one as the default, and the same clamp
            // applies to that value.
            naglowek.Rok = Math.Max(2021, GetValue<Int32>("P004", DateTime.Now.Year - 1)).ToString();
            // If the converter returns null here, StartsWith below throws inside the try, and the
            // catch leaves KodUrzedu unset.
            string kodUrzędu = GetValue<string>("P005", "");
            try
            {
                // Enum.Parse is given the name with an "Item" prefix: a bare code such as "1234"
                // becomes "Item1234", while a value already starting with "Item" is used as it is.
                if (!kodUrzędu.StartsWith("Item"))
                    kodUrzędu = "Item" + kodUrzędu;
                // Enum.Parse throws when the name matches no TKodUS member; an empty P005, for
                // instance, yields just "Item". The catch then leaves KodUrzedu as a new TNaglowek
                // has it, and construction carries on.
                naglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), kodUrzędu);
            }
            catch { }
            // Built last in the header; Construct reads its Value as soon as Naglowek returns.
            naglowek.CelZlozenia = CelZlozenia();
            return naglowek;
        }

        /// <summary>
        /// Chooses the subject identifier from P008: 1 uses IdentyfikatorOsobyNiefizycznej, 2 uses
        /// IdentyfikatorOsobyFizycznej, and any other number leaves podmiot.Item null.
        /// </summary>
        private DeklaracjaPodmiot1 Podmiot1()
        {
            var podmiot = new DeklaracjaPodmiot1();
            // With P008 missing, the default 1 applies, so the subject takes the
            // IdentyfikatorOsobyNiefizycznej branch.
            int typPodatnika = GetValue<Int32>("P008", 1);
            if (typPodatnika == 1)
                podmiot.Item = IdentyfikatorOsobyNiefizycznej();
            else if (typPodatnika == 2)
                podmiot.Item = IdentyfikatorOsobyFizycznej();
            return podmiot;
        }

        /// <summary>
        /// Copies the detailed items P_7 to P_164 from the dictionary, one key per property, each
        /// read with a null default so that a missing key leaves its property unset. Keys are
        /// padded to three digits, so "P007" fills P_7 and "P100" fills P_100. Conversion depends
        /// on the group: some values are cast to sbyte with a Specified flag, some are read as int
        /// and written as text, some are read as decimal and written as whole-number text, and
        /// P_158 stays a string.
        /// </summary>
        private DeklaracjaPozycjeSzczegolowe PozycjeSzczegolowe()
        {
            // Both variables are reused for every field. Each is assigned before it is tested, so
            // no value leaks from one field to the next.
            int? intVal;
            decimal? decimalVal;
            var pozycje = new DeklaracjaPozycjeSzczegolowe();
            // P_7 is an sbyte. An int outside -128 to 127 wraps in the default unchecked context;
            // for example, 200 becomes -56.
            intVal = GetValue<int?>("P007", null);
            if (intVal.HasValue)
                pozycje.P_7 = (sbyte)intVal.Value;
            // Set on every call, so P_7Specified is true exactly when P007 produced a value. A
            // value-type property cannot be null, and this flag is what records that a value was
            // given.
            pozycje.P_7Specified = intVal.HasValue;
            // P_10 to P_15 are read as int and written with ToString, so "42" gives "42" and no
            // fraction can reach them.
            intVal = GetValue<int?>("P010", null);
            if (intVal.HasValue)
                pozycje.P_10 = intVal.Value.ToString();
            intVal = GetValue<int?>("P011", null);
            if (intVal.HasValue)
                pozycje.P_11 = intVal.Value.ToString();
            intVal = GetValue<int?>("P012", null);
            if (intVal.HasValue)
                pozycje.P_12 = intVal.Value.ToString();
            intVal = GetValue<int?>("P013", null);
            if (intVal.HasValue)
                pozycje.P_13 = intVal.Value.ToString();
            intVal = GetValue<int?>("P014", null);
            if (intVal.HasValue)
                pozycje.P_14 = intVal.Value.ToString();
            intVal = GetValue<int?>("P015", null);
            if (intVal.HasValue)
                pozycje.P_15 = intVal.Value.ToString();
            // From P_16 on, the value is read as decimal and cast to int before ToString, which
            // drops any fraction toward zero: 1234.99 gives "1234" and -5.7 gives "-5". A decimal
            // outside the int range makes the cast throw OverflowException, whatever the checked
            // context.
            decimalVal = GetValue<decimal?>("P016", null);
            if (decimalVal.HasValue)
                pozycje.P_16 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P017", null);
            if (decimalVal.HasValue)
                pozycje.P_17 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P018", null);
            if (decimalVal.HasValue)
                pozycje.P_18 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P019", null);
            if (decimalVal.HasValue)
                pozycje.P_19 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P020", null);
            if (decimalVal.HasValue)
                pozycje.P_20 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P021", null);
            if (decimalVal.HasValue)
                pozycje.P_21 = ((int)decimalVal.Value).ToString();
            // P_22 to P_27 are read as int, like P_10 to P_15; SumUpFields never reads them.
            intVal = GetValue<int?>("P022", null);
            if (intVal.HasValue)
                pozycje.P_22 = intVal.Value.ToString();
            intVal = GetValue<int?>("P023", null);
            if (intVal.HasValue)
                pozycje.P_23 = intVal.Value.ToString();
            intVal = GetValue<int?>("P024", null);
            if (intVal.HasValue)
                pozycje.P_24 = intVal.Value.ToString();
            intVal = GetValue<int?>("P025", null);
            if (intVal.HasValue)
                pozycje.P_25 = intVal.Value.ToString();
            intVal = GetValue<int?>("P026", null);
            if (intVal.HasValue)
                pozycje.P_26 = intVal.Value.ToString();
            intVal = GetValue<int?>("P027", null);
            if (intVal.HasValue)
                pozycje.P_27 = intVal.Value.ToString();
            // P_28 to P_33 join P_16 to P_21 as the first term of the P_76 to P_81 sums in
            // SumUpFields.
            decimalVal = GetValue<decimal?>("P028", null);
            if (decimalVal.HasValue)
                pozycje.P_28 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P029", null);
            if (decimalVal.HasValue)
                pozycje.P_29 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P030", null);
            if (decimalVal.HasValue)
                pozycje.P_30 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P031", null);
            if (decimalVal.HasValue)
                pozycje.P_31 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P032", null);
            if (decimalVal.HasValue)
                pozycje.P_32 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P033", null);
            if (decimalVal.HasValue)
                pozycje.P_33 = ((int)decimalVal.Value).ToString();
            // P_34 to P_69 feed the P_70 to P_81 sums: P_34 to P_45, P_46 to P_57 and P_58 to P_69
            // each supply one term to every total.
            decimalVal = GetValue<decimal?>("P034", null);
            if (decimalVal.HasValue)
                pozycje.P_34 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P035", null);
            if (decimalVal.HasValue)
                pozycje.P_35 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P036", null);
            if (decimalVal.HasValue)
                pozycje.P_36 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P037", null);
            if (decimalVal.HasValue)
                pozycje.P_37 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P038", null);
            if (decimalVal.HasValue)
                pozycje.P_38 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P039", null);
            if (decimalVal.HasValue)
                pozycje.P_39 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P040", null);
            if (decimalVal.HasValue)
                pozycje.P_40 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P041", null);
            if (decimalVal.HasValue)
                pozycje.P_41 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P042", null);
            if (decimalVal.HasValue)
                pozycje.P_42 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P043", null);
            if (decimalVal.HasValue)
                pozycje.P_43 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P044", null);
            if (decimalVal.HasValue)
                pozycje.P_44 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P045", null);
            if (decimalVal.HasValue)
                pozycje.P_45 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P046", null);
            if (decimalVal.HasValue)
                pozycje.P_46 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P047", null);
            if (decimalVal.HasValue)
                pozycje.P_47 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P048", null);
            if (decimalVal.HasValue)
                pozycje.P_48 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P049", null);
            if (decimalVal.HasValue)
                pozycje.P_49 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P050", null);
            if (decimalVal.HasValue)
                pozycje.P_50 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P051", null);
            if (decimalVal.HasValue)
                pozycje.P_51 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P052", null);
            if (decimalVal.HasValue)
                pozycje.P_52 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P053", null);
            if (decimalVal.HasValue)
                pozycje.P_53 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P054", null);
            if (decimalVal.HasValue)
                pozycje.P_54 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P055", null);
            if (decimalVal.HasValue)
                pozycje.P_55 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P056", null);
            if (decimalVal.HasValue)
                pozycje.P_56 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P057", null);
            if (decimalVal.HasValue)
                pozycje.P_57 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P058", null);
            if (decimalVal.HasValue)
                pozycje.P_58 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P059", null);
            if (decimalVal.HasValue)
                pozycje.P_59 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P060", null);
            if (decimalVal.HasValue)
                pozycje.P_60 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P061", null);
            if (decimalVal.HasValue)
                pozycje.P_61 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P062", null);
            if (decimalVal.HasValue)
                pozycje.P_62 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P063", null);
            if (decimalVal.HasValue)
                pozycje.P_63 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P064", null);
            if (decimalVal.HasValue)
                pozycje.P_64 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P065", null);
            if (decimalVal.HasValue)
                pozycje.P_65 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P066", null);
            if (decimalVal.HasValue)
                pozycje.P_66 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P067", null);
            if (decimalVal.HasValue)
                pozycje.P_67 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P068", null);
            if (decimalVal.HasValue)
                pozycje.P_68 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P069", null);
            if (decimalVal.HasValue)
                pozycje.P_69 = ((int)decimalVal.Value).ToString();
            // P_70 to P_81 are copied here, but SumUpFields replaces them, so in the document
            // Construct returns they always equal the computed sums.
            decimalVal = GetValue<decimal?>("P070", null);
            if (decimalVal.HasValue)
                pozycje.P_70 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P071", null);
            if (decimalVal.HasValue)
                pozycje.P_71 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P072", null);
            if (decimalVal.HasValue)
                pozycje.P_72 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P073", null);
            if (decimalVal.HasValue)
                pozycje.P_73 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P074", null);
            if (decimalVal.HasValue)
                pozycje.P_74 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P075", null);
            if (decimalVal.HasValue)
                pozycje.P_75 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P076", null);
            if (decimalVal.HasValue)
                pozycje.P_76 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P077", null);
            if (decimalVal.HasValue)
                pozycje.P_77 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P078", null);
            if (decimalVal.HasValue)
                pozycje.P_78 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P079", null);
            if (decimalVal.HasValue)
                pozycje.P_79 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P080", null);
            if (decimalVal.HasValue)
                pozycje.P_80 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P081", null);
            if (decimalVal.HasValue)
                pozycje.P_81 = ((int)decimalVal.Value).ToString();
            // P_82 to P_121 are the adjustments that SumUpFields combines with P_70 to P_81 to
            // derive P_122 to P_133.
            decimalVal = GetValue<decimal?>("P082", null);
            if (decimalVal.HasValue)
                pozycje.P_82 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P083", null);
            if (decimalVal.HasValue)
                pozycje.P_83 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P084", null);
            if (decimalVal.HasValue)
                pozycje.P_84 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P085", null);
            if (decimalVal.HasValue)
                pozycje.P_85 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P086", null);
            if (decimalVal.HasValue)
                pozycje.P_86 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P087", null);
            if (decimalVal.HasValue)
                pozycje.P_87 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P088", null);
            if (decimalVal.HasValue)
                pozycje.P_88 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P089", null);
            if (decimalVal.HasValue)
                pozycje.P_89 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P090", null);
            if (decimalVal.HasValue)
                pozycje.P_90 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P091", null);
            if (decimalVal.HasValue)
                pozycje.P_91 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P092", null);
            if (decimalVal.HasValue)
                pozycje.P_92 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P093", null);
            if (decimalVal.HasValue)
                pozycje.P_93 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P094", null);
            if (decimalVal.HasValue)
                pozycje.P_94 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P095", null);
            if (decimalVal.HasValue)
                pozycje.P_95 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P096", null);
            if (decimalVal.HasValue)
                pozycje.P_96 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P097", null);
            if (decimalVal.HasValue)
                pozycje.P_97 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P098", null);
            if (decimalVal.HasValue)
                pozycje.P_98 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P099", null);
            if (decimalVal.HasValue)
                pozycje.P_99 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P100", null);
            if (decimalVal.HasValue)
                pozycje.P_100 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P101", null);
            if (decimalVal.HasValue)
                pozycje.P_101 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P102", null);
            if (decimalVal.HasValue)
                pozycje.P_102 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P103", null);
            if (decimalVal.HasValue)
                pozycje.P_103 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P104", null);
            if (decimalVal.HasValue)
                pozycje.P_104 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P105", null);
            if (decimalVal.HasValue)
                pozycje.P_105 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P106", null);
            if (decimalVal.HasValue)
                pozycje.P_106 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P107", null);
            if (decimalVal.HasValue)
                pozycje.P_107 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P108", null);
            if (decimalVal.HasValue)
                pozycje.P_108 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P109", null);
            if (decimalVal.HasValue)
                pozycje.P_109 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P110", null);
            if (decimalVal.HasValue)
                pozycje.P_110 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P111", null);
            if (decimalVal.HasValue)
                pozycje.P_111 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P112", null);
            if (decimalVal.HasValue)
                pozycje.P_112 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P113", null);
            if (decimalVal.HasValue)
                pozycje.P_113 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P114", null);
            if (decimalVal.HasValue)
                pozycje.P_114 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P115", null);
            if (decimalVal.HasValue)
                pozycje.P_115 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P116", null);
            if (decimalVal.HasValue)
                pozycje.P_116 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P117", null);
            if (decimalVal.HasValue)
                pozycje.P_117 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P118", null);
            if (decimalVal.HasValue)
                pozycje.P_118 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P119", null);
            if (decimalVal.HasValue)
                pozycje.P_119 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P120", null);
            if (decimalVal.HasValue)
                pozycje.P_120 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P121", null);
            if (decimalVal.HasValue)
                pozycje.P_121 = ((int)decimalVal.Value).ToString();
            // P_122 to P_133 are likewise overwritten by SumUpFields.
            decimalVal = GetValue<decimal?>("P122", null);
            if (decimalVal.HasValue)
                pozycje.P_122 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P123", null);
            if (decimalVal.HasValue)
                pozycje.P_123 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P124", null);
            if (decimalVal.HasValue)
                pozycje.P_124 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P125", null);
            if (decimalVal.HasValue)
                pozycje.P_125 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P126", null);
            if (decimalVal.HasValue)
                pozycje.P_126 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P127", null);
            if (decimalVal.HasValue)
                pozycje.P_127 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P128", null);
            if (decimalVal.HasValue)
                pozycje.P_128 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P129", null);
            if (decimalVal.HasValue)
                pozycje.P_129 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P130", null);
            if (decimalVal.HasValue)
                pozycje.P_130 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P131", null);
            if (decimalVal.HasValue)
                pozycje.P_131 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P132", null);
            if (decimalVal.HasValue)
                pozycje.P_132 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P133", null);
            if (decimalVal.HasValue)
                pozycje.P_133 = ((int)decimalVal.Value).ToString();
            // SumUpFields subtracts P_134 to P_145 one-to-one from P_122 to P_133.
            decimalVal = GetValue<decimal?>("P134", null);
            if (decimalVal.HasValue)
                pozycje.P_134 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P135", null);
            if (decimalVal.HasValue)
                pozycje.P_135 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P136", null);
            if (decimalVal.HasValue)
                pozycje.P_136 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P137", null);
            if (decimalVal.HasValue)
                pozycje.P_137 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P138", null);
            if (decimalVal.HasValue)
                pozycje.P_138 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P139", null);
            if (decimalVal.HasValue)
                pozycje.P_139 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P140", null);
            if (decimalVal.HasValue)
                pozycje.P_140 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P141", null);
            if (decimalVal.HasValue)
                pozycje.P_141 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P142", null);
            if (decimalVal.HasValue)
                pozycje.P_142 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P143", null);
            if (decimalVal.HasValue)
                pozycje.P_143 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P144", null);
            if (decimalVal.HasValue)
                pozycje.P_144 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P145", null);
            if (decimalVal.HasValue)
                pozycje.P_145 = ((int)decimalVal.Value).ToString();
            // SumUpFields overwrites P_146 to P_157 with whole-number results.
            decimalVal = GetValue<decimal?>("P146", null);
            if (decimalVal.HasValue)
                pozycje.P_146 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P147", null);
            if (decimalVal.HasValue)
                pozycje.P_147 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P148", null);
            if (decimalVal.HasValue)
                pozycje.P_148 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P149", null);
            if (decimalVal.HasValue)
                pozycje.P_149 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P150", null);
            if (decimalVal.HasValue)
                pozycje.P_150 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P151", null);
            if (decimalVal.HasValue)
                pozycje.P_151 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P152", null);
            if (decimalVal.HasValue)
                pozycje.P_152 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P153", null);
            if (decimalVal.HasValue)
                pozycje.P_153 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P154", null);
            if (decimalVal.HasValue)
                pozycje.P_154 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P155", null);
            if (decimalVal.HasValue)
                pozycje.P_155 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P156", null);
            if (decimalVal.HasValue)
                pozycje.P_156 = ((int)decimalVal.Value).ToString();
            decimalVal = GetValue<decimal?>("P157", null);
            if (decimalVal.HasValue)
                pozycje.P_157 = ((int)decimalVal.Value).ToString();
            // P_158 is the only detailed item kept as a string; a missing key gives whatever the
            // converter returns for a null value with a null default.
            pozycje.P_158 = GetValue<string>("P158", null);
            // P_159 to P_164 use the same sbyte cast as P_7, with the same wrap-around for values
            // outside -128 to 127.
            intVal = GetValue<int?>("P159", null);
            if (intVal.HasValue)
            {
                pozycje.P_159 = (sbyte)intVal.Value;
                // Unlike P_7Specified, these flags are only ever set to true here; a missing key
                // leaves them false, the default of a new object.
                pozycje.P_159Specified = true;
            }
            intVal = GetValue<int?>("P160", null);
            if (intVal.HasValue)
            {
                pozycje.P_160 = (sbyte)intVal.Value;
                pozycje.P_160Specified = true;
            }
            intVal = GetValue<int?>("P161", null);
            if (intVal.HasValue)
            {
                pozycje.P_161 = (sbyte)intVal.Value;
                pozycje.P_161Specified = true;
            }
            intVal = GetValue<int?>("P162", null);
            if (intVal.HasValue)
            {
                pozycje.P_162 = (sbyte)intVal.Value;
                pozycje.P_162Specified = true;
            }
            intVal = GetValue<int?>("P163", null);
            if (intVal.HasValue)
            {
                pozycje.P_163 = (sbyte)intVal.Value;
                pozycje.P_163Specified = true;
            }
            intVal = GetValue<int?>("P164", null);
            if (intVal.HasValue)
            {
                pozycje.P_164 = (sbyte)intVal.Value;
                pozycje.P_164Specified = true;
            }
            // The object holds raw inputs only; its totals are still those from the dictionary
            // until Construct calls SumUpFields.
            return pozycje;
        }

        /// <summary>
        /// Fills NIP from P001, Nazwisko from P009_1, ImiePierwsze from P009_2 and DataUrodzenia
        /// from P009_3, all read without a default, so the converter decides what a missing key
        /// yields.
        /// </summary>
        private TIdentyfikatorOsobyFizycznej2 IdentyfikatorOsobyFizycznej()
        {
            var result = new TIdentyfikatorOsobyFizycznej2();
            result.NIP = GetValue<string>("P001");
            result.Nazwisko = GetValue<string>("P009_1");
            result.ImiePierwsze = GetValue<string>("P009_2");
            // GetValue<DateTime> cannot return null, so a missing P009_3 still yields some
            // DateTime chosen by the converter.
            result.DataUrodzenia = GetValue<DateTime>("P009_3");
            return result;
        }

        /// <summary>
        /// Fills NIP from P001 and PelnaNazwa from P009, unless P009_1 holds a non-empty string,
        /// which then takes precedence. For example, P009 = "A" and P009_1 = "B" gives "B", while
        /// an empty or missing P009_1 keeps "A". P009_1 is the same key the other identifier reads
        /// for Nazwisko.
        /// </summary>
        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            var result = new TIdentyfikatorOsobyNiefizycznej();
            result.NIP = GetValue<string>("P001");
            // P009 is read first so that it serves as the fallback when P009_1 is empty.
            result.PelnaNazwa = GetValue<string>("P009");
            var pelnaNazwa = GetValue<string>("P009_1");
            if (!String.IsNullOrEmpty(pelnaNazwa))
                result.PelnaNazwa = pelnaNazwa;
            return result;
        }

        /// <summary>
        /// Reads P006 with a default of 1 and converts it to sbyte. Construct compares the
        /// resulting Value with 2 to decide whether to attach ORD-ZU.
        /// </summary>
        private TNaglowekCelZlozenia CelZlozenia()
        {
            var celZlozenia = new TNaglowekCelZlozenia();
            int celZlozeniaVal = GetValue<int>("P006", 1);
            try
            {
                // Convert.ToSByte throws OverflowException for values outside -128 to 127, such as
                // 300. The catch then leaves Value as a new TNaglowekCelZlozenia has it, and that
                // is the value Construct's check sees.
                celZlozenia.Value = Convert.ToSByte(celZlozeniaVal);
            }
            catch { }
            return celZlozenia;
        }

        /// <summary>
        /// Returns a form code object holding only its own defaults; nothing from the dictionary
        /// affects it.
        /// </summary>
        private TNaglowekKodFormularza KodFormularza()
        {
            return new TNaglowekKodFormularza();
        }

        /// <summary>
        /// Wypełnij załącznik ORD-ZU.
        /// </summary>
        /// <returns>Załącznik wypełniony i gotowy do wysłania.</returns>
        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            // Only called from Construct after PZ1013 has been checked as non-empty. The
            // attachment gets a fixed header and a single detailed item, P_13, holding the PZ1013
            // text.
            Zalacznik_ORDZU ordZu = new Zalacznik_ORDZU();
            ordZu.Naglowek = NaglowekORDZU();
            ordZu.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
            ordZu.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();
            // P_13 is an object with a Value property, so it must be created on the line above
            // before Value can be set.
            ordZu.PozycjeSzczegolowe.P_13.Value = GetValue<string>("PZ1013");
            return ordZu;
        }

        /// <summary>
        /// Header for the attachment: a default form code and a fixed variant of 3, independent of
        /// any input.
        /// </summary>
        private TNaglowek_ORDZU NaglowekORDZU()
        {
            return new TNaglowek_ORDZU()
            {
                KodFormularza = new TNaglowek_ORDZUKodFormularza(),
                WariantFormularza = 3
            };
        }

        /// <summary>
        /// Recomputes three chains of totals in place on declaration.PozycjeSzczegolowe: P_70 to
        /// P_81 from input items, P_122 to P_133 from those sums plus adjustments, and P_146 to
        /// P_157 from those minus P_134 to P_145. Each result is clamped at zero. All inputs are
        /// read into locals before any total is written, and no input field is also an output, so
        /// the order of the writes does not change the result.
        /// </summary>
        private void SumUpFields(Deklaracja declaration)
        {
            DeklaracjaPozycjeSzczegolowe pozycje = declaration.PozycjeSzczegolowe;
            // A declaration without detailed items is left untouched, so SumUpFields(XmlDocument)
            // passes such a document through with no totals added.
            if (pozycje != null)
            {
                // Each item is parsed with Decimal.Parse using the current culture. A null field
                // counts as zero, but a non-null string that is not a number, including an empty
                // string, throws FormatException and stops the calculation. Strings written by
                // PozycjeSzczegolowe come from int ToString, so they parse back as long as the
                // culture has not changed.
                decimal wpP16 = pozycje.P_16 != null ? Decimal.Parse(pozycje.P_16) : Decimal.Zero;
                decimal wpP17 = pozycje.P_17 != null ? Decimal.Parse(pozycje.P_17) : Decimal.Zero;
                decimal wpP18 = pozycje.P_18 != null ? Decimal.Parse(pozycje.P_18) : Decimal.Zero;
                decimal wpP19 = pozycje.P_19 != null ? Decimal.Parse(pozycje.P_19) : Decimal.Zero;
                decimal wpP20 = pozycje.P_20 != null ? Decimal.Parse(pozycje.P_20) : Decimal.Zero;
                decimal wpP21 = pozycje.P_21 != null ? Decimal.Parse(pozycje.P_21) : Decimal.Zero;

                // P_22 to P_27 are skipped; the inputs pick up again at P_28.
                decimal wpP28 = pozycje.P_28 != null ? Decimal.Parse(pozycje.P_28) : Decimal.Zero;
                decimal wpP29 = pozycje.P_29 != null ? Decimal.Parse(pozycje.P_29) : Decimal.Zero;
                decimal wpP30 = pozycje.P_30 != null ? Decimal.Parse(pozycje.P_30) : Decimal.Zero;
                decimal wpP31 = pozycje.P_31 != null ? Decimal.Parse(pozycje.P_31) : Decimal.Zero;
                decimal wpP32 = pozycje.P_32 != null ? Decimal.Parse(pozycje.P_32) : Decimal.Zero;
                decimal wpP33 = pozycje.P_33 != null ? Decimal.Parse(pozycje.P_33) : Decimal.Zero;
                decimal wpP34 = pozycje.P_34 != null ? Decimal.Parse(pozycje.P_34) : Decimal.Zero;
                decimal wpP35 = pozycje.P_35 != null ? Decimal.Parse(pozycje.P_35) : Decimal.Zero;
                decimal wpP36 = pozycje.P_36 != null ? Decimal.Parse(pozycje.P_36) : Decimal.Zero;
                decimal wpP37 = pozycje.P_37 != null ? Decimal.Parse(pozycje.P_37) : Decimal.Zero;
                decimal wpP38 = pozycje.P_38 != null ? Decimal.Parse(pozycje.P_38) : Decimal.Zero;
                decimal wpP39 = pozycje.P_39 != null ? Decimal.Parse(pozycje.P_39) : Decimal.Zero;
                decimal wpP40 = pozycje.P_40 != null ? Decimal.Parse(pozycje.P_40) : Decimal.Zero;
                decimal wpP41 = pozycje.P_41 != null ? Decimal.Parse(pozycje.P_41) : Decimal.Zero;
                decimal wpP42 = pozycje.P_42 != null ? Decimal.Parse(pozycje.P_42) : Decimal.Zero;
                decimal wpP43 = pozycje.P_43 != null ? Decimal.Parse(pozycje.P_43) : Decimal.Zero;
                decimal wpP44 = pozycje.P_44 != null ? Decimal.Parse(pozycje.P_44) : Decimal.Zero;
                decimal wpP45 = pozycje.P_45 != null ? Decimal.Parse(pozycje.P_45) : Decimal.Zero;
                decimal wpP46 = pozycje.P_46 != null ? Decimal.Parse(pozycje.P_46) : Decimal.Zero;
                decimal wpP47 = pozycje.P_47 != null ? Decimal.Parse(pozycje.P_47) : Decimal.Zero;
                decimal wpP48 = pozycje.P_48 != null ? Decimal.Parse(pozycje.P_48) : Decimal.Zero;
                decimal wpP49 = pozycje.P_49 != null ? Decimal.Parse(pozycje.P_49) : Decimal.Zero;
                decimal wpP50 = pozycje.P_50 != null ? Decimal.Parse(pozycje.P_50) : Decimal.Zero;
                decimal wpP51 = pozycje.P_51 != null ? Decimal.Parse(pozycje.P_51) : Decimal.Zero;
                decimal wpP52 = pozycje.P_52 != null ? Decimal.Parse(pozycje.P_52) : Decimal.Zero;
                decimal wpP53 = pozycje.P_53 != null ? Decimal.Parse(pozycje.P_53) : Decimal.Zero;
                decimal wpP54 = pozycje.P_54 != null ? Decimal.Parse(pozycje.P_54) : Decimal.Zero;
                decimal wpP55 = pozycje.P_55 != null ? Decimal.Parse(pozycje.P_55) : Decimal.Zero;
                decimal wpP56 = pozycje.P_56 != null ? Decimal.Parse(pozycje.P_56) : Decimal.Zero;
                decimal wpP57 = pozycje.P_57 != null ? Decimal.Parse(pozycje.P_57) : Decimal.Zero;
                decimal wpP58 = pozycje.P_58 != null ? Decimal.Parse(pozycje.P_58) : Decimal.Zero;
                decimal wpP59 = pozycje.P_59 != null ? Decimal.Parse(pozycje.P_59) : Decimal.Zero;
                decimal wpP60 = pozycje.P_60 != null ? Decimal.Parse(pozycje.P_60) : Decimal.Zero;
                decimal wpP61 = pozycje.P_61 != null ? Decimal.Parse(pozycje.P_61) : Decimal.Zero;
                decimal wpP62 = pozycje.P_62 != null ? Decimal.Parse(pozycje.P_62) : Decimal.Zero;
                decimal wpP63 = pozycje.P_63 != null ? Decimal.Parse(pozycje.P_63) : Decimal.Zero;
                decimal wpP64 = pozycje.P_64 != null ? Decimal.Parse(pozycje.P_64) : Decimal.Zero;
                decimal wpP65 = pozycje.P_65 != null ? Decimal.Parse(pozycje.P_65) : Decimal.Zero;
                decimal wpP66 = pozycje.P_66 != null ? Decimal.Parse(pozycje.P_66) : Decimal.Zero;
                decimal wpP67 = pozycje.P_67 != null ? Decimal.Parse(pozycje.P_67) : Decimal.Zero;
                decimal wpP68 = pozycje.P_68 != null ? Decimal.Parse(pozycje.P_68) : Decimal.Zero;
                decimal wpP69 = pozycje.P_69 != null ? Decimal.Parse(pozycje.P_69) : Decimal.Zero;

                // P_82 to P_93 are subtracted from the twelve first-stage totals, one each.
                decimal odP82 = pozycje.P_82 != null ? Decimal.Parse(pozycje.P_82) : Decimal.Zero;
                decimal odP83 = pozycje.P_83 != null ? Decimal.Parse(pozycje.P_83) : Decimal.Zero;
                decimal odP84 = pozycje.P_84 != null ? Decimal.Parse(pozycje.P_84) : Decimal.Zero;
                decimal odP85 = pozycje.P_85 != null ? Decimal.Parse(pozycje.P_85) : Decimal.Zero;
                decimal odP86 = pozycje.P_86 != null ? Decimal.Parse(pozycje.P_86) : Decimal.Zero;
                decimal odP87 = pozycje.P_87 != null ? Decimal.Parse(pozycje.P_87) : Decimal.Zero;
                decimal odP88 = pozycje.P_88 != null ? Decimal.Parse(pozycje.P_88) : Decimal.Zero;
                decimal odP89 = pozycje.P_89 != null ? Decimal.Parse(pozycje.P_89) : Decimal.Zero;
                decimal odP90 = pozycje.P_90 != null ? Decimal.Parse(pozycje.P_90) : Decimal.Zero;

                // P_94 to P_105 are added to the twelve first-stage totals, one each.
                decimal odP91 = pozycje.P_91 != null ? Decimal.Parse(pozycje.P_91) : Decimal.Zero;
                decimal odP92 = pozycje.P_92 != null ? Decimal.Parse(pozycje.P_92) : Decimal.Zero;
                decimal odP93 = pozycje.P_93 != null ? Decimal.Parse(pozycje.P_93) : Decimal.Zero;
                decimal odP94 = pozycje.P_94 != null ? Decimal.Parse(pozycje.P_94) : Decimal.Zero;
                decimal odP95 = pozycje.P_95 != null ? Decimal.Parse(pozycje.P_95) : Decimal.Zero;
                decimal odP96 = pozycje.P_96 != null ? Decimal.Parse(pozycje.P_96) : Decimal.Zero;
                decimal odP97 = pozycje.P_97 != null ? Decimal.Parse(pozycje.P_97) : Decimal.Zero;
                decimal odP98 = pozycje.P_98 != null ? Decimal.Parse(pozycje.P_98) : Decimal.Zero;
                decimal odP99 = pozycje.P_99 != null ? Decimal.Parse(pozycje.P_99) : Decimal.Zero;

                decimal odP100 = pozycje.P_100 != null ? Decimal.Parse(pozycje.P_100) : Decimal.Zero;
                decimal odP101 = pozycje.P_101 != null ? Decimal.Parse(pozycje.P_101) : Decimal.Zero;
                decimal odP102 = pozycje.P_102 != null ? Decimal.Parse(pozycje.P_102) : Decimal.Zero;
                decimal odP103 = pozycje.P_103 != null ? Decimal.Parse(pozycje.P_103) : Decimal.Zero;
                decimal odP104 = pozycje.P_104 != null ? Decimal.Parse(pozycje.P_104) : Decimal.Zero;
                decimal odP105 = pozycje.P_105 != null ? Decimal.Parse(pozycje.P_105) : Decimal.Zero;
                // P_106 to P_109 are added only to the first four second-stage totals, P_122 to
                // P_125.
                decimal odP106 = pozycje.P_106 != null ? Decimal.Parse(pozycje.P_106) : Decimal.Zero;
                decimal odP107 = pozycje.P_107 != null ? Decimal.Parse(pozycje.P_107) : Decimal.Zero;
                decimal odP108 = pozycje.P_108 != null ? Decimal.Parse(pozycje.P_108) : Decimal.Zero;

                decimal odP109 = pozycje.P_109 != null ? Decimal.Parse(pozycje.P_109) : Decimal.Zero;
                // P_110 to P_121 are subtracted from the twelve first-stage totals, alongside P_82
                // to P_93.
                decimal odP110 = pozycje.P_110 != null ? Decimal.Parse(pozycje.P_110) : Decimal.Zero;
                decimal odP111 = pozycje.P_111 != null ? Decimal.Parse(pozycje.P_111) : Decimal.Zero;
                decimal odP112 = pozycje.P_112 != null ? Decimal.Parse(pozycje.P_112) : Decimal.Zero;
                decimal odP113 = pozycje.P_113 != null ? Decimal.Parse(pozycje.P_113) : Decimal.Zero;
                decimal odP114 = pozycje.P_114 != null ? Decimal.Parse(pozycje.P_114) : Decimal.Zero;
                decimal odP115 = pozycje.P_115 != null ? Decimal.Parse(pozycje.P_115) : Decimal.Zero;
                decimal odP116 = pozycje.P_116 != null ? Decimal.Parse(pozycje.P_116) : Decimal.Zero;
                decimal odP117 = pozycje.P_117 != null ? Decimal.Parse(pozycje.P_117) : Decimal.Zero;

                decimal odP118 = pozycje.P_118 != null ? Decimal.Parse(pozycje.P_118) : Decimal.Zero;
                decimal odP119 = pozycje.P_119 != null ? Decimal.Parse(pozycje.P_119) : Decimal.Zero;
                decimal odP120 = pozycje.P_120 != null ? Decimal.Parse(pozycje.P_120) : Decimal.Zero;
                decimal odP121 = pozycje.P_121 != null ? Decimal.Parse(pozycje.P_121) : Decimal.Zero;

                // P_134 to P_145 are subtracted one-to-one from the second-stage totals P_122 to
                // P_133.
                decimal pozP134 = pozycje.P_134 != null ? Decimal.Parse(pozycje.P_134) : Decimal.Zero;
                decimal pozP135 = pozycje.P_135 != null ? Decimal.Parse(pozycje.P_135) : Decimal.Zero;
                decimal pozP136 = pozycje.P_136 != null ? Decimal.Parse(pozycje.P_136) : Decimal.Zero;
                decimal pozP137 = pozycje.P_137 != null ? Decimal.Parse(pozycje.P_137) : Decimal.Zero;
                decimal pozP138 = pozycje.P_138 != null ? Decimal.Parse(pozycje.P_138) : Decimal.Zero;
                decimal pozP139 = pozycje.P_139 != null ? Decimal.Parse(pozycje.P_139) : Decimal.Zero;
                decimal pozP140 = pozycje.P_140 != null ? Decimal.Parse(pozycje.P_140) : Decimal.Zero;
                decimal pozP141 = pozycje.P_141 != null ? Decimal.Parse(pozycje.P_141) : Decimal.Zero;
                decimal pozP142 = pozycje.P_142 != null ? Decimal.Parse(pozycje.P_142) : Decimal.Zero;
                decimal pozP143 = pozycje.P_143 != null ? Decimal.Parse(pozycje.P_143) : Decimal.Zero;
                decimal pozP144 = pozycje.P_144 != null ? Decimal.Parse(pozycje.P_144) : Decimal.Zero;
                decimal pozP145 = pozycje.P_145 != null ? Decimal.Parse(pozycje.P_145) : Decimal.Zero;

                // First stage: each of P_70 to P_81 adds four inputs at fixed offsets and clamps a
                // negative sum to zero. For P_70, P_16 = 1000, P_34 = 200, P_46 = 0 and a missing
                // P_58 give 1200; if P_34 were -1500, the sum of -500 would become 0. The result
                // is written with decimal ToString, so a fraction in a parsed input, possible when
                // the input came from a document, stays in the text.
                decimal sumP70 = Math.Max((wpP16 + wpP34 + wpP46 + wpP58), Decimal.Zero);
                pozycje.P_70 = sumP70.ToString();
                decimal sumP71 = Math.Max((wpP17 + wpP35 + wpP47 + wpP59), Decimal.Zero);
                pozycje.P_71 = sumP71.ToString();
                decimal sumP72 = Math.Max((wpP18 + wpP36 + wpP48 + wpP60), Decimal.Zero);
                pozycje.P_72 = sumP72.ToString();
                decimal sumP73 = Math.Max((wpP19 + wpP37 + wpP49 + wpP61), Decimal.Zero);
                pozycje.P_73 = sumP73.ToString();
                decimal sumP74 = Math.Max((wpP20 + wpP38 + wpP50 + wpP62), Decimal.Zero);
                pozycje.P_74 = sumP74.ToString();
                decimal sumP75 = Math.Max((wpP21 + wpP39 + wpP51 + wpP63), Decimal.Zero);
                pozycje.P_75 = sumP75.ToString();
                // From P_76 on, the first term moves from P_16 to P_21 over to P_28 to P_33, while
                // the other three terms keep counting on from P_40, P_52 and P_64.
                decimal sumP76 = Math.Max((wpP28 + wpP40 + wpP52 + wpP64), Decimal.Zero);
                pozycje.P_76 = sumP76.ToString();
                decimal sumP77 = Math.Max((wpP29 + wpP41 + wpP53 + wpP65), Decimal.Zero);
                pozycje.P_77 = sumP77.ToString();
                decimal sumP78 = Math.Max((wpP30 + wpP42 + wpP54 + wpP66), Decimal.Zero);
                pozycje.P_78 = sumP78.ToString();
                decimal sumP79 = Math.Max((wpP31 + wpP43 + wpP55 + wpP67), Decimal.Zero);
                pozycje.P_79 = sumP79.ToString();
                decimal sumP80 = Math.Max((wpP32 + wpP44 + wpP56 + wpP68), Decimal.Zero);
                pozycje.P_80 = sumP80.ToString();
                decimal sumP81 = Math.Max((wpP33 + wpP45 + wpP57 + wpP69), Decimal.Zero);
                pozycje.P_81 = sumP81.ToString();

                // Second stage for P_122: the P_70 total plus P_94 and P_106, minus P_82 and
                // P_110, clamped at zero. Continuing the example, 1200 + 100 + 50 - 300 - 20 gives
                // 1030, written as "1030".
                decimal sumP122 = Math.Max((sumP70 + odP94 + odP106 - odP82 - odP110), Decimal.Zero);
                pozycje.P_122 = sumP122.ToString();
                decimal sumP123 = Math.Max((sumP71 + odP95 + odP107 - odP83 - odP111), Decimal.Zero);
                pozycje.P_123 = sumP123.ToString();
                decimal sumP124 = Math.Max((sumP72 + odP96 + odP108 - odP84 - odP112), Decimal.Zero);
                pozycje.P_124 = sumP124.ToString();
                decimal sumP125 = Math.Max((sumP73 + odP97 + odP109 - odP85 - odP113), Decimal.Zero);
                pozycje.P_125 = sumP125.ToString();
                // From P_126 on, each total has one added adjustment (P_98 to P_105) and two
                // subtracted ones (P_86 to P_93 and P_114 to P_121).
                decimal sumP126 = Math.Max((sumP74 + odP98 - odP86 - odP114), Decimal.Zero);
                pozycje.P_126 = sumP126.ToString();
                decimal sumP127 = Math.Max((sumP75 + odP99 - odP87 - odP115), Decimal.Zero);
                pozycje.P_127 = sumP127.ToString();
                decimal sumP128 = Math.Max((sumP76 + odP100 - odP88 - odP116), Decimal.Zero);
                pozycje.P_128 = sumP128.ToString();
                decimal sumP129 = Math.Max((sumP77 + odP101 - odP89 - odP117), Decimal.Zero);
                pozycje.P_129 = sumP129.ToString();
                decimal sumP130 = Math.Max((sumP78 + odP102 - odP90 - odP118), Decimal.Zero);
                pozycje.P_130 = sumP130.ToString();
                decimal sumP131 = Math.Max((sumP79 + odP103 - odP91 - odP119), Decimal.Zero);
                pozycje.P_131 = sumP131.ToString();
                decimal sumP132 = Math.Max((sumP80 + odP104 - odP92 - odP120), Decimal.Zero);
                pozycje.P_132 = sumP132.ToString();
                decimal sumP133 = Math.Max((sumP81 + odP105 - odP93 - odP121), Decimal.Zero);
                pozycje.P_133 = sumP133.ToString();

                // Third stage: the P_122 total minus P_134, clamped at zero, then cast to int,
                // which drops any fraction toward zero. For example, 1030 - 230.6 = 799.4 is
                // written as "799". Unlike the two earlier stages, these totals are always whole
                // numbers in the text.
                decimal sumP146 = Math.Max((sumP122) - pozP134, Decimal.Zero);
                // The int cast throws OverflowException if a total exceeds the int range, which
                // ends the whole calculation.
                pozycje.P_146 = ((int)sumP146).ToString();
                decimal sumP147 = Math.Max((sumP123) - pozP135, Decimal.Zero);
                pozycje.P_147 = ((int)sumP147).ToString();
                decimal sumP148 = Math.Max((sumP124) - pozP136, Decimal.Zero);
                pozycje.P_148 = ((int)sumP148).ToString();
                decimal sumP149 = Math.Max((sumP125) - pozP137, Decimal.Zero);
                pozycje.P_149 = ((int)sumP149).ToString();
                decimal sumP150 = Math.Max((sumP126) - pozP138, Decimal.Zero);
                pozycje.P_150 = ((int)sumP150).ToString();
                decimal sumP151 = Math.Max((sumP127) - pozP139, Decimal.Zero);
                pozycje.P_151 = ((int)sumP151).ToString();
                decimal sumP152 = Math.Max((sumP128) - pozP140, Decimal.Zero);
                pozycje.P_152 = ((int)sumP152).ToString();
                decimal sumP153 = Math.Max((sumP129) - pozP141, Decimal.Zero);
                pozycje.P_153 = ((int)sumP153).ToString();
                decimal sumP154 = Math.Max((sumP130) - pozP142, Decimal.Zero);
                pozycje.P_154 = ((int)sumP154).ToString();
                decimal sumP155 = Math.Max((sumP131) - pozP143, Decimal.Zero);
                pozycje.P_155 = ((int)sumP155).ToString();
                decimal sumP156 = Math.Max((sumP132) - pozP144, Decimal.Zero);
                pozycje.P_156 = ((int)sumP156).ToString();
                // Thanks to the clamp, every third-stage total is zero or more: a P_145 larger
                // than the P_133 total gives "0", not a negative number.
                decimal sumP157 = Math.Max((sumP133) - pozP145, Decimal.Zero);
                pozycje.P_157 = ((int)sumP157).ToString();
            }
        }
    }
}
