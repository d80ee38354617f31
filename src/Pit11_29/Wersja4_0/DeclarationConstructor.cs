/*
 * Builds a tax declaration XML document from a flat dictionary of string values keyed by field
 * codes such as "P004", and recomputes its derived totals. Construct stores the dictionary in a
 * field. It then fills the header, the two subject sections and the detailed positions through
 * private builders that all read values through GetValue. The ORD-ZU and PIT-R attachments are
 * added only when their trigger values are present. SumUpFields then overwrites the computed
 * positions in the main part and in the PIT-R attachment from the entered ones, and XmlCreator
 * turns the object graph into an XmlDocument. The public SumUpFields overload runs only the
 * recomputation on an existing document and needs no dictionary.
 */
using eDeklaracje.TaxDeclarationForms.Pit11_29.Wersja4_0;
using eDeklaracje.TaxDeclarationFormContracts;
using TKodKrajuWydania = eDeklaracje.TaxDeclarationForms.TKodKraju;
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace eDeklaracje.TaxDeclarationForms.Pit11_29.Wersja4_0
{
	/// <summary>
	/// Per-call state lives in taxDeclarationFields, so an instance handles one Construct call at a
	/// time. The converter and the XML creator are made once in the constructor and reused by every
	/// later call.
	/// </summary>
	internal class DeclarationConstructor
    {
        /// <summary>
        /// Turns raw dictionary text into typed values. It receives the field code together with
        /// the text and is built from the form type, so a conversion can depend on both.
        /// </summary>
        private ValueDataTypeConverter valueConverter;

        /// <summary>
        /// Assigned at the start of every Construct call and read by both GetValue overloads. It is
        /// null until the first Construct, so no private builder may run before that.
        /// </summary>
        private Dictionary<string, string> taxDeclarationFields;

        /// <summary>
        /// Used in both directions: Create(Deklaracja) produces the XmlDocument, and
        /// Create(XmlDocument) reads one back into a Deklaracja so it can be recomputed.
        /// </summary>
        private XmlCreator<Deklaracja> xmlCreator;

        /// <summary>
        /// formType goes only to the converter; the XML creator depends on the Deklaracja type
        /// alone.
        /// </summary>
        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            valueConverter = new ValueDataTypeConverter(formType);
            // The same creator instance is shared by Construct and by the public SumUpFields
            // overload.
            xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        /// <summary>
        /// The order of steps matters. The header and detailed positions must exist before the
        /// attachment checks read CelZlozenia and P_121. The sums must run after the PIT-R
        /// attachment is attached, so its totals get filled too. A key absent from the dictionary
        /// reaches the converter as null.
        /// </summary>
        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            // Stored in a field rather than passed down, because every builder reads through
            // GetValue, and GetValue looks values up here.
            this.taxDeclarationFields = taxDeclarationFields;

            Deklaracja declaration = new Deklaracja();
            declaration.Naglowek = Naglowek();
            declaration.Podmiot1 = Podmiot1();
            declaration.Podmiot2 = Podmiot2();
            declaration.PozycjeSzczegolowe = PozycjeSzczegolowe();
            // Pouczenie is set to 1 whatever the dictionary holds.
            declaration.Pouczenie = 1;

            // załącznik ORD-ZU
            if (declaration.Naglowek.CelZlozenia.Value == 2 && !string.IsNullOrEmpty(GetValue<string>("PZ1013")))
            {
                // Reached only when the purpose value equals 2 and PZ1013 is non-empty. The
                // attachment collection is created here rather than up front, so the PIT-R branch
                // below must check whether it already exists.
                declaration.Zalaczniki = new DeklaracjaZalaczniki();
                declaration.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();
            }

            // załącznik PIT-R
            if (declaration.PozycjeSzczegolowe.P_121 == 1)
            {
                // The collection may already hold ORD-ZU from the branch above, and creating it
                // only when null keeps that attachment. P_121 defaults to 2 when its key is
                // absent, so PIT-R is added only when P121 converts to 1.
                if (declaration.Zalaczniki == null) { declaration.Zalaczniki = new DeklaracjaZalaczniki(); }
                declaration.Zalaczniki.Zalacznik_PITR = WypelnijPITR();
            }

            // Runs on the object before serialization, so entered totals are replaced by
            // recomputed ones. Calling it before the attachments are set would leave the PIT-R
            // totals uncomputed.
            SumUpFields(declaration);

            // The returned document is all the caller gets; the Deklaracja built above is a local
            // and is not kept on the instance.
            return xmlCreator.Create(declaration);
        }

        /// <summary>
        /// Recomputes the derived fields of an already built document: deserialize, apply the same
        /// summing as Construct, then serialize again. It never reads taxDeclarationFields, so it
        /// works on an instance that has never run Construct.
        /// </summary>
        public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
        {
            // Reads the document back into the object model so the private SumUpFields overload
            // can work on typed properties and their Specified flags.
            Deklaracja declaration = xmlCreator.Create(xmlDeclaration);
            SumUpFields(declaration);
            return xmlCreator.Create(declaration);
        }


        //            -= from xml declaration reading utility methods =-

        private T GetValue<T>(string fieldName)
        {
            // TryGetValue leaves value null when the key is missing, so a missing key and a stored
            // null reach the converter in the same form.
            string value = null;
            taxDeclarationFields.TryGetValue(fieldName, out value);
            return valueConverter.GetValue<T>(fieldName, value);
        }

        /// <summary>
        /// Same lookup, but the caller's fallback is passed to the converter along with the raw
        /// text and the field code. Builders pass null for optional positions and a fixed number
        /// where the form needs a value, as with P004, P008 and P121.
        /// </summary>
        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string value = null;
            taxDeclarationFields.TryGetValue(fieldName, out value);
            return valueConverter.GetValue<T>(fieldName, value, defaultValue);
        }

        //            -= declaration structure utility methods =-

        // nagłówek
        private TNaglowek Naglowek()
        {
            // The form variant is fixed at 29, while the year, tax office code and filing purpose
            // come from P004, P006 and P007.
            TNaglowek result = new TNaglowek();
            result.KodFormularza = KodFormularza();
            result.WariantFormularza = 29;
            // The default year is the previous calendar year, but never below 2024. Whenever the
            // current year minus one is at least 2024, that is the default; otherwise it is 2024.
            // The resulting int is stored as a plain string.
            result.Rok = GetValue<int>("P004", Math.Max(2024, DateTime.Now.Year - 1)).ToString();
            // If the converter still yields null here, StartsWith throws inside the try below, and
            // the office code is left unset.
            string kodUrzadu = GetValue<string>("P006", "");
            try
            {
                // The parse expects names prefixed with Item, so a code such as 1234 becomes
                // Item1234 before Enum.Parse. A value that already starts with Item is used
                // unchanged.
                if (!kodUrzadu.StartsWith("Item")) { kodUrzadu = "Item" + kodUrzadu; }
                // Any failure, such as an unknown code or an empty one that turns into just Item,
                // is swallowed. KodUrzedu then keeps its default value, and construction carries
                // on.
                result.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), kodUrzadu); ;
            }
            catch { }
            result.CelZlozenia = CelZlozenia();
            return result;
        }

        // identyfikator podmiotu zobowiązanego
        private DeklaracjaPodmiot1 Podmiot1()
        {
            DeklaracjaPodmiot1 result = new DeklaracjaPodmiot1();
            // P008 picks what goes into Item. A value of 1, which is also the default, gives the
            // non-natural-person identifier, and 2 gives the natural-person one. Any other value
            // leaves Item unset.
            int rodzajIdentyfikatora = GetValue<int>("P008", 1);
            if (rodzajIdentyfikatora == 1)
            {
                result.Item = IdentyfikatorOsobyNiefizycznej();
            }
            else if (rodzajIdentyfikatora == 2)
            {
                result.Item = IdentyfikatorOsobyFizycznej();
            }
            return result;
        }

        // identyfikator podmiotu
        private DeklaracjaPodmiot2 Podmiot2()
        {
            // The taxpayer section gets both the person identity and the residence address even
            // when every source field is missing. In that case the builders just return mostly
            // empty objects.
            DeklaracjaPodmiot2 result = new DeklaracjaPodmiot2();
            result.OsobaFizyczna = IdentyfikatorOsobyFizycznejPodatnik();
            result.AdresZamieszkania = AdresPodatnik();
            return result;
        }


        // pozycje szczegółowe
        private DeklaracjaPozycjeSzczegolowe PozycjeSzczegolowe()
        {
            decimal? decimalValue;
            int? intValue;
            // Decimal positions follow one pattern. Each is read with a null fallback, the value
            // is copied when present, and the matching Specified flag is set to whether it was
            // present. An absent field is therefore marked as not specified rather than stored as
            // zero.
            DeklaracjaPozycjeSzczegolowe values = new DeklaracjaPozycjeSzczegolowe();

            // Defaults to 1 when P005 is absent. The number is written with the invariant culture,
            // so the text never depends on the machine locale.
            intValue = GetValue<int?>("P005", 1);
            try { if (intValue != null) { values.P_5 = intValue.Value.ToString(System.Globalization.CultureInfo.InvariantCulture); } }
            catch { }

            // Convert.ToSByte throws for values outside -128..127, and .Value throws if the
            // converter returns null. Either way the catch leaves P_11 at its prior value.
            intValue = GetValue<int?>("P011", 1);
            try { values.P_11 = Convert.ToSByte(intValue.Value); }
            catch { }

            // Jeśli podana jest stawka podatku - ustaw P_28
            intValue = GetValue<int?>("P028", null);
            // Only 1 through 4 are accepted. A value of 0 or 5, or a missing one, clears
            // P_28Specified instead of storing anything.
            if (intValue != null && intValue.Value >= 1 && intValue.Value <= 4)
            {
                values.P_28 = Convert.ToSByte(intValue.Value);
                values.P_28Specified = true;
            }
            else
            {
                values.P_28Specified = false;
            }
            // From here each position is read on its own, and the order of these reads has no
            // effect on the result.
            decimalValue = GetValue<decimal?>("P029", null); if (decimalValue != null) { values.P_29 = decimalValue.Value; } values.P_29Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P030", null); if (decimalValue != null) { values.P_30 = decimalValue.Value; } values.P_30Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P031", null); if (decimalValue != null) { values.P_31 = decimalValue.Value; } values.P_31Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P032", null); if (decimalValue != null) { values.P_32 = decimalValue.Value; } values.P_32Specified = decimalValue != null;
            // P_33 is a string position. The decimal is cast to int, which drops the fraction
            // toward zero: 12.7 gives "12" and -3.9 gives "-3". There is no Specified flag, so a
            // missing value leaves the property unassigned. The cast throws OverflowException for
            // values beyond the int range, and nothing here catches it.
            decimalValue = GetValue<decimal?>("P033", null); if (decimalValue != null) { values.P_33 = ((int)decimalValue.Value).ToString(); }
            decimalValue = GetValue<decimal?>("P034", null); if (decimalValue != null) { values.P_34 = decimalValue.Value; } values.P_34Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P035", null); if (decimalValue != null) { values.P_35 = decimalValue.Value; } values.P_35Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P036", null); if (decimalValue != null) { values.P_36 = decimalValue.Value; } values.P_36Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P037", null); if (decimalValue != null) { values.P_37 = decimalValue.Value; } values.P_37Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P038", null); if (decimalValue != null) { values.P_38 = decimalValue.Value; } values.P_38Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P039", null); if (decimalValue != null) { values.P_39 = decimalValue.Value; } values.P_39Specified = decimalValue != null;
            // Same integer-string handling as P_33. The later string positions P_47, P_53, P_57,
            // P_61, P_65, P_69, P_72, P_77, P_80, P_83, P_86, P_89 and P_94 follow it too.
            decimalValue = GetValue<decimal?>("P040", null); if (decimalValue != null) { values.P_40 = ((int)decimalValue.Value).ToString(); }
            decimalValue = GetValue<decimal?>("P041", null); if (decimalValue != null) { values.P_41 = decimalValue.Value; } values.P_41Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P042", null); if (decimalValue != null) { values.P_42 = decimalValue.Value; } values.P_42Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P043", null); if (decimalValue != null) { values.P_43 = decimalValue.Value; } values.P_43Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P044", null); if (decimalValue != null) { values.P_44 = decimalValue.Value; } values.P_44Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P045", null); if (decimalValue != null) { values.P_45 = decimalValue.Value; } values.P_45Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P046", null); if (decimalValue != null) { values.P_46 = decimalValue.Value; } values.P_46Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P047", null); if (decimalValue != null) { values.P_47 = ((int)decimalValue.Value).ToString(); }
            decimalValue = GetValue<decimal?>("P048", null); if (decimalValue != null) { values.P_48 = decimalValue.Value; } values.P_48Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P049", null); if (decimalValue != null) { values.P_49 = decimalValue.Value; } values.P_49Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P050", null); if (decimalValue != null) { values.P_50 = decimalValue.Value; } values.P_50Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P051", null); if (decimalValue != null) { values.P_51 = decimalValue.Value; } values.P_51Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P052", null); if (decimalValue != null) { values.P_52 = decimalValue.Value; } values.P_52Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P053", null); if (decimalValue != null) { values.P_53 = ((int)decimalValue.Value).ToString(); }
            decimalValue = GetValue<decimal?>("P054", null); if (decimalValue != null) { values.P_54 = decimalValue.Value; } values.P_54Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P055", null); if (decimalValue != null) { values.P_55 = decimalValue.Value; } values.P_55Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P056", null); if (decimalValue != null) { values.P_56 = decimalValue.Value; } values.P_56Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P057", null); if (decimalValue != null) { values.P_57 = ((int)decimalValue.Value).ToString(); }
            decimalValue = GetValue<decimal?>("P058", null); if (decimalValue != null) { values.P_58 = decimalValue.Value; } values.P_58Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P059", null); if (decimalValue != null) { values.P_59 = decimalValue.Value; } values.P_59Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P060", null); if (decimalValue != null) { values.P_60 = decimalValue.Value; } values.P_60Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P061", null); if (decimalValue != null) { values.P_61 = ((int)decimalValue.Value).ToString(); }
            decimalValue = GetValue<decimal?>("P062", null); if (decimalValue != null) { values.P_62 = decimalValue.Value; } values.P_62Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P063", null); if (decimalValue != null) { values.P_63 = decimalValue.Value; } values.P_63Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P064", null); if (decimalValue != null) { values.P_64 = decimalValue.Value; } values.P_64Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P065", null); if (decimalValue != null) { values.P_65 = ((int)decimalValue.Value).ToString(); }
            decimalValue = GetValue<decimal?>("P066", null); if (decimalValue != null) { values.P_66 = decimalValue.Value; } values.P_66Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P067", null); if (decimalValue != null) { values.P_67 = decimalValue.Value; } values.P_67Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P068", null); if (decimalValue != null) { values.P_68 = decimalValue.Value; } values.P_68Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P069", null); if (decimalValue != null) { values.P_69 = ((int)decimalValue.Value).ToString(); }
            decimalValue = GetValue<decimal?>("P070", null); if (decimalValue != null) { values.P_70 = decimalValue.Value; } values.P_70Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P071", null); if (decimalValue != null) { values.P_71 = decimalValue.Value; } values.P_71Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P072", null); if (decimalValue != null) { values.P_72 = ((int)decimalValue.Value).ToString(); }
            decimalValue = GetValue<decimal?>("P073", null); if (decimalValue != null) { values.P_73 = decimalValue.Value; } values.P_73Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P074", null); if (decimalValue != null) { values.P_74 = decimalValue.Value; } values.P_74Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P075", null); if (decimalValue != null) { values.P_75 = decimalValue.Value; } values.P_75Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P076", null); if (decimalValue != null) { values.P_76 = decimalValue.Value; } values.P_76Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P077", null); if (decimalValue != null) { values.P_77 = ((int)decimalValue.Value).ToString(); }
            decimalValue = GetValue<decimal?>("P078", null); if (decimalValue != null) { values.P_78 = decimalValue.Value; } values.P_78Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P079", null); if (decimalValue != null) { values.P_79 = decimalValue.Value; } values.P_79Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P080", null); if (decimalValue != null) { values.P_80 = ((int)decimalValue.Value).ToString(); }
            decimalValue = GetValue<decimal?>("P081", null); if (decimalValue != null) { values.P_81 = decimalValue.Value; } values.P_81Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P082", null); if (decimalValue != null) { values.P_82 = decimalValue.Value; } values.P_82Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P083", null); if (decimalValue != null) { values.P_83 = ((int)decimalValue.Value).ToString(); }
            decimalValue = GetValue<decimal?>("P084", null); if (decimalValue != null) { values.P_84 = decimalValue.Value; } values.P_84Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P085", null); if (decimalValue != null) { values.P_85 = decimalValue.Value; } values.P_85Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P086", null); if (decimalValue != null) { values.P_86 = ((int)decimalValue.Value).ToString(); }
            decimalValue = GetValue<decimal?>("P087", null); if (decimalValue != null) { values.P_87 = decimalValue.Value; } values.P_87Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P088", null); if (decimalValue != null) { values.P_88 = decimalValue.Value; } values.P_88Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P089", null); if (decimalValue != null) { values.P_89 = ((int)decimalValue.Value).ToString(); }
            decimalValue = GetValue<decimal?>("P090", null); if (decimalValue != null) { values.P_90 = decimalValue.Value; } values.P_90Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P091", null); if (decimalValue != null) { values.P_91 = decimalValue.Value; } values.P_91Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P092", null); if (decimalValue != null) { values.P_92 = decimalValue.Value; } values.P_92Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P093", null); if (decimalValue != null) { values.P_93 = decimalValue.Value; } values.P_93Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P094", null); if (decimalValue != null) { values.P_94 = ((int)decimalValue.Value).ToString(); }
            decimalValue = GetValue<decimal?>("P095", null); if (decimalValue != null) { values.P_95 = decimalValue.Value; } values.P_95Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P096", null); if (decimalValue != null) { values.P_96 = decimalValue.Value; } values.P_96Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P097", null); if (decimalValue != null) { values.P_97 = decimalValue.Value; } values.P_97Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P098", null); if (decimalValue != null) { values.P_98 = decimalValue.Value; } values.P_98Specified = decimalValue != null;
            // P_99, P_101 and P_103 are taken as text without conversion and are null when absent.
            values.P_99 = GetValue<string>("P099", null);
            decimalValue = GetValue<decimal?>("P100", null); if (decimalValue != null) { values.P_100 = decimalValue.Value; } values.P_100Specified = decimalValue != null;
            values.P_101 = GetValue<string>("P101", null);
            decimalValue = GetValue<decimal?>("P102", null); if (decimalValue != null) { values.P_102 = decimalValue.Value; } values.P_102Specified = decimalValue != null;
            values.P_103 = GetValue<string>("P103", null);
            decimalValue = GetValue<decimal?>("P104", null); if (decimalValue != null) { values.P_104 = decimalValue.Value; } values.P_104Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P105", null); if (decimalValue != null) { values.P_105 = decimalValue.Value; } values.P_105Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P106", null); if (decimalValue != null) { values.P_106 = decimalValue.Value; } values.P_106Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P107", null); if (decimalValue != null) { values.P_107 = decimalValue.Value; } values.P_107Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P108", null); if (decimalValue != null) { values.P_108 = decimalValue.Value; } values.P_108Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P109", null); if (decimalValue != null) { values.P_109 = decimalValue.Value; } values.P_109Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P110", null); if (decimalValue != null) { values.P_110 = decimalValue.Value; } values.P_110Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P111", null); if (decimalValue != null) { values.P_111 = decimalValue.Value; } values.P_111Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P112", null); if (decimalValue != null) { values.P_112 = decimalValue.Value; } values.P_112Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P113", null); if (decimalValue != null) { values.P_113 = decimalValue.Value; } values.P_113Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P114", null); if (decimalValue != null) { values.P_114 = decimalValue.Value; } values.P_114Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P115", null); if (decimalValue != null) { values.P_115 = decimalValue.Value; } values.P_115Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P116", null); if (decimalValue != null) { values.P_116 = decimalValue.Value; } values.P_116Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P117", null); if (decimalValue != null) { values.P_117 = decimalValue.Value; } values.P_117Specified = decimalValue != null;
            // These three use the single-argument GetValue, so the converter decides the result
            // for a missing key. A non-null value outside the sbyte range makes Convert.ToSByte
            // throw, and nothing here catches it.
            intValue = GetValue<int?>("P118"); if (intValue != null) { values.P_118 = Convert.ToSByte(intValue.Value); } values.P_118Specified = intValue != null;
            intValue = GetValue<int?>("P119"); if (intValue != null) { values.P_119 = Convert.ToSByte(intValue.Value); } values.P_119Specified = intValue != null;
            intValue = GetValue<int?>("P120"); if (intValue != null) { values.P_120 = Convert.ToSByte(intValue.Value); } values.P_120Specified = intValue != null;
            // P_121 has no Specified flag and defaults to 2, and Construct attaches PIT-R only
            // when it ends up as 1. Unlike P_11, an out-of-range value here is not caught and
            // stops Construct with an exception.
            values.P_121 = Convert.ToSByte(GetValue<int>("P121", 2));
            decimalValue = GetValue<decimal?>("P122", null); if (decimalValue != null) { values.P_122 = decimalValue.Value; } values.P_122Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P123", null); if (decimalValue != null) { values.P_123 = decimalValue.Value; } values.P_123Specified = decimalValue != null;

            return values;
        }


        private DeklaracjaPodmiot2AdresZamieszkania AdresPodatnik()
        {
            // Builds the residence address from P019 through P027. Wojewodztwo, Powiat and Gmina
            // are assigned directly, even when null or empty. The other parts get a wrapper object
            // only when their text is non-empty, so an empty street or flat number leaves that
            // element null.
            DeklaracjaPodmiot2AdresZamieszkania result = new DeklaracjaPodmiot2AdresZamieszkania();

            string strValue = GetValue<string>("P019");
            if (!string.IsNullOrEmpty(strValue))
            {
                result.KodKraju = new DeklaracjaPodmiot2AdresZamieszkaniaKodKraju();
                // An unrecognized country name falls back to PL instead of being dropped.
                // Enum.Parse with this overload is case-sensitive, so a lower-case pl also falls
                // back to PL.
                try { result.KodKraju.Value = (TKodKrajuWydania)Enum.Parse(typeof(TKodKrajuWydania), strValue); } catch { result.KodKraju.Value = TKodKrajuWydania.PL; }
            }
            // These three are copied even when empty, so an empty string stays an empty string
            // rather than becoming null.
            result.Wojewodztwo = GetValue<string>("P020");
            result.Powiat = GetValue<string>("P021");
            result.Gmina = GetValue<string>("P022");

            strValue = GetValue<string>("P023");
            if (!string.IsNullOrEmpty(strValue))
            {
                result.Ulica = new DeklaracjaPodmiot2AdresZamieszkaniaUlica();
                result.Ulica.Value = strValue;
            }

            strValue = GetValue<string>("P024");
            if (!string.IsNullOrEmpty(strValue))
            {
                result.NrDomu = new DeklaracjaPodmiot2AdresZamieszkaniaNrDomu();
                result.NrDomu.Value = strValue;
            }

            strValue = GetValue<string>("P025");
            if (!string.IsNullOrEmpty(strValue))
            {
                result.NrLokalu = new DeklaracjaPodmiot2AdresZamieszkaniaNrLokalu();
                result.NrLokalu.Value = strValue;
            }

            strValue = GetValue<string>("P026");
            if (!string.IsNullOrEmpty(strValue))
            {
                result.Miejscowosc = new DeklaracjaPodmiot2AdresZamieszkaniaMiejscowosc();
                result.Miejscowosc.Value = strValue;
            }

            strValue = GetValue<string>("P027");
            if (!string.IsNullOrEmpty(strValue))
            {
                result.KodPocztowy = new DeklaracjaPodmiot2AdresZamieszkaniaKodPocztowy();
                result.KodPocztowy.Value = strValue;
            }

            return result;
        }



        // Identyfikator osoby fizycznej
        private TIdentyfikatorOsobyFizycznej1 IdentyfikatorOsobyFizycznej()
        {
            // Used for the obliged subject when P008 is 2. It reads the identifier from P001, the
            // same key the non-natural-person variant reads.
            TIdentyfikatorOsobyFizycznej1 result = new TIdentyfikatorOsobyFizycznej1();

            // NIP lub PESEL
            string identifierValue = GetValue<string>("P001");
            if (identifierValue != null)
            {
                // Dashes are removed before the length test. For example, 123-456-78-90 becomes
                // 1234567890, which has 10 characters and is tagged NIP, while any 11-character
                // result is tagged PESEL. Other characters, spaces included, are kept and counted.
                identifierValue = identifierValue.Replace("-", "");

                if (identifierValue.Length == 11) { result.ItemElementName = ItemChoiceType.PESEL; }
                else { result.ItemElementName = ItemChoiceType.NIP; }

                result.Item = identifierValue;
            }

            // Name parts and birth date come from P010_1 to P010_3. The date uses the overload
            // with no fallback, so for a missing key it gets whatever the converter returns.
            result.Nazwisko = GetValue<string>("P010_1");
            result.ImiePierwsze = GetValue<string>("P010_2");
            result.DataUrodzenia = GetValue<DateTime>("P010_3");

            return result;
        }

        private DeklaracjaPodmiot2OsobaFizyczna IdentyfikatorOsobyFizycznejPodatnik()
        {
            // The identifier handling matches IdentyfikatorOsobyFizycznej but reads P012 and sets
            // the separate ItemChoiceType1 enum.
            DeklaracjaPodmiot2OsobaFizyczna result = new DeklaracjaPodmiot2OsobaFizyczna();
            string identifierValue = GetValue<string>("P012");
            if (identifierValue != null)
            {
                identifierValue = identifierValue.Replace("-", "");

                if (identifierValue.Length == 11) { result.ItemElementName = ItemChoiceType1.PESEL; }
                else { result.ItemElementName = ItemChoiceType1.NIP; }

                result.Item = identifierValue;
            }

            // The optional parts NrId, RodzajNrId and KodKrajuWydania are created only when their
            // source fields have values; otherwise they stay null.
            string strValue = GetValue<string>("P013");
            if (!string.IsNullOrEmpty(strValue))
            {
                DeklaracjaPodmiot2OsobaFizycznaNrId id = new DeklaracjaPodmiot2OsobaFizycznaNrId();
                id.Value = strValue;
                result.NrId = id;
            }

            int? intValue = GetValue<int?>("P014", null);
            if (intValue != null)
            {
                DeklaracjaPodmiot2OsobaFizycznaRodzajNrId rodzajNrId = new DeklaracjaPodmiot2OsobaFizycznaRodzajNrId();
                // This conversion is not wrapped in a try, so a value outside -128..127 throws out
                // of Construct.
                rodzajNrId.Value = Convert.ToSByte(intValue.Value);
                result.RodzajNrId = rodzajNrId;
            }

            string kodKraju = GetValue<string>("P015");
            if (!string.IsNullOrEmpty(kodKraju))
            {
                try
                {
                    DeklaracjaPodmiot2OsobaFizycznaKodKrajuWydania value = new DeklaracjaPodmiot2OsobaFizycznaKodKrajuWydania();
                    // Unlike the address country, an unknown code here is swallowed, and
                    // KodKrajuWydania stays null instead of falling back to PL.
                    value.Value = (TKodKrajuWydania)Enum.Parse(typeof(TKodKrajuWydania), kodKraju);
                    result.KodKrajuWydania = value;
                }
                catch { }
            }

            result.Nazwisko = GetValue<string>("P016");
            result.ImiePierwsze = GetValue<string>("P017");
            result.DataUrodzenia = GetValue<DateTime>("P018");

            return result;
        }

        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            // Fills the identifier used when P008 is 1, which is also its default.
            TIdentyfikatorOsobyNiefizycznej result = new TIdentyfikatorOsobyNiefizycznej();

            string nip = GetValue<string>("P001");
            // Only dashes are stripped, and there is no length check, so any text in P001 becomes
            // the NIP. A missing value leaves NIP null.
            if (nip != null) { nip = nip.Replace("-", ""); }
            result.NIP = nip;

            result.PelnaNazwa = GetValue<string>("P009");
            string fullNameValue = GetValue<string>("P009_1");
            // A non-empty P009_1 replaces the P009 value read just above, so of the two, the later
            // read wins.
            if (!string.IsNullOrEmpty(fullNameValue)) { result.PelnaNazwa = fullNameValue; }

            return result;
        }

        // cel złożenia deklaracji
        private TNaglowekCelZlozenia CelZlozenia()
        {
            TNaglowekCelZlozenia result = new TNaglowekCelZlozenia();
            // When P007 is missing, the purpose defaults to 1. A value outside the signed byte
            // range is swallowed and leaves the default value.
            int purposeValue = GetValue<int>("P007", 1);
            try { result.Value = Convert.ToSByte(purposeValue); } catch { }
            return result;
        }

        // kod formularza
        private TNaglowekKodFormularza KodFormularza()
        {
            // Returns an object with nothing assigned, so its content is whatever the type itself
            // provides.
            return new TNaglowekKodFormularza();
        }

        // wypełnij załączniki
        // **ORDZU
        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            // Construct calls this only after checking that PZ1013 is non-empty, so when reached
            // that way P_13 always receives text.
            Zalacznik_ORDZU attachment = new Zalacznik_ORDZU();
            attachment.Naglowek = NaglowekORDZU();
            attachment.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
            // The attachment carries only this one position besides its header.
            attachment.PozycjeSzczegolowe.P_13 = this.GetValue<string>("PZ1013");
            return attachment;
        }

        // nagłówek
        private TNaglowek_ORDZU NaglowekORDZU()
        {
            TNaglowek_ORDZU header = new TNaglowek_ORDZU();
            header.KodFormularza = new TNaglowek_ORDZUKodFormularza();
            // Fixed variant 3 for this attachment, independent of the main form's 29.
            header.WariantFormularza = 3;
            return header;
        }
        // **ORDZU

        // **PIT-R
        private Zalacznik_PITR WypelnijPITR()
        {
            // Reached only when P_121 is 1. The header and positions are built here, and the
            // derived totals are filled later by SumUpFieldsZalacznikPITR.
            Zalacznik_PITR attachment = new Zalacznik_PITR();
            attachment.Naglowek = NaglowekPITR();
            attachment.PozycjeSzczegolowe = PozycjeSzczegolowePITR();
            return attachment;
        }

        // nagłówek
        private TNaglowek_PITR NaglowekPITR()
        {
            TNaglowek_PITR header = new TNaglowek_PITR();
            header.KodFormularza = new TNaglowek_PITRKodFormularza();
            // Fixed variant 22 for the PIT-R attachment.
            header.WariantFormularza = 22;
            return header;
        }


        // pozycje szczegółowe
        private Zalacznik_PITRPozycjeSzczegolowe PozycjeSzczegolowePITR()
        {
            decimal? decimalValue;
            // Attachment keys carry a PZ20 prefix before the position number, so PZ2025 feeds P_25
            // and so on up to PZ2073 feeding P_73. The present-or-unspecified pattern is the same
            // as for the main positions.
            Zalacznik_PITRPozycjeSzczegolowe values = new Zalacznik_PITRPozycjeSzczegolowe();
            decimalValue = GetValue<decimal?>("PZ2025", null); if (decimalValue != null) { values.P_25 = decimalValue.Value; } values.P_25Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("PZ2026", null); if (decimalValue != null) { values.P_26 = decimalValue.Value; } values.P_26Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("PZ2027", null); if (decimalValue != null) { values.P_27 = decimalValue.Value; } values.P_27Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("PZ2028", null); if (decimalValue != null) { values.P_28 = decimalValue.Value; } values.P_28Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("PZ2029", null); if (decimalValue != null) { values.P_29 = decimalValue.Value; } values.P_29Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("PZ2030", null); if (decimalValue != null) { values.P_30 = decimalValue.Value; } values.P_30Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("PZ2031", null); if (decimalValue != null) { values.P_31 = decimalValue.Value; } values.P_31Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("PZ2032", null); if (decimalValue != null) { values.P_32 = decimalValue.Value; } values.P_32Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("PZ2033", null); if (decimalValue != null) { values.P_33 = decimalValue.Value; } values.P_33Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("PZ2034", null); if (decimalValue != null) { values.P_34 = decimalValue.Value; } values.P_34Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("PZ2035", null); if (decimalValue != null) { values.P_35 = decimalValue.Value; } values.P_35Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("PZ2036", null); if (decimalValue != null) { values.P_36 = decimalValue.Value; } values.P_36Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("PZ2037", null); if (decimalValue != null) { values.P_37 = decimalValue.Value; } values.P_37Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("PZ2038", null); if (decimalValue != null) { values.P_38 = decimalValue.Value; } values.P_38Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("PZ2039", null); if (decimalValue != null) { values.P_39 = decimalValue.Value; } values.P_39Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("PZ2040", null); if (decimalValue != null) { values.P_40 = decimalValue.Value; } values.P_40Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("PZ2041", null); if (decimalValue != null) { values.P_41 = decimalValue.Value; } values.P_41Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("PZ2042", null); if (decimalValue != null) { values.P_42 = decimalValue.Value; } values.P_42Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("PZ2043", null); if (decimalValue != null) { values.P_43 = decimalValue.Value; } values.P_43Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("PZ2044", null); if (decimalValue != null) { values.P_44 = decimalValue.Value; } values.P_44Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("PZ2045", null); if (decimalValue != null) { values.P_45 = decimalValue.Value; } values.P_45Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("PZ2046", null); if (decimalValue != null) { values.P_46 = decimalValue.Value; } values.P_46Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("PZ2047", null); if (decimalValue != null) { values.P_47 = decimalValue.Value; } values.P_47Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("PZ2048", null); if (decimalValue != null) { values.P_48 = decimalValue.Value; } values.P_48Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("PZ2049", null); if (decimalValue != null) { values.P_49 = decimalValue.Value; } values.P_49Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("PZ2050", null); if (decimalValue != null) { values.P_50 = decimalValue.Value; } values.P_50Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("PZ2051", null); if (decimalValue != null) { values.P_51 = decimalValue.Value; } values.P_51Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("PZ2052", null); if (decimalValue != null) { values.P_52 = decimalValue.Value; } values.P_52Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("PZ2053", null); if (decimalValue != null) { values.P_53 = decimalValue.Value; } values.P_53Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("PZ2054", null); if (decimalValue != null) { values.P_54 = decimalValue.Value; } values.P_54Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("PZ2055", null); if (decimalValue != null) { values.P_55 = decimalValue.Value; } values.P_55Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("PZ2056", null); if (decimalValue != null) { values.P_56 = decimalValue.Value; } values.P_56Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("PZ2057", null); if (decimalValue != null) { values.P_57 = decimalValue.Value; } values.P_57Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("PZ2058", null); if (decimalValue != null) { values.P_58 = decimalValue.Value; } values.P_58Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("PZ2059", null); if (decimalValue != null) { values.P_59 = decimalValue.Value; } values.P_59Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("PZ2060", null); if (decimalValue != null) { values.P_60 = decimalValue.Value; } values.P_60Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("PZ2061", null); if (decimalValue != null) { values.P_61 = decimalValue.Value; } values.P_61Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("PZ2062", null); if (decimalValue != null) { values.P_62 = decimalValue.Value; } values.P_62Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("PZ2063", null); if (decimalValue != null) { values.P_63 = decimalValue.Value; } values.P_63Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("PZ2064", null); if (decimalValue != null) { values.P_64 = decimalValue.Value; } values.P_64Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("PZ2065", null); if (decimalValue != null) { values.P_65 = decimalValue.Value; } values.P_65Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("PZ2066", null); if (decimalValue != null) { values.P_66 = decimalValue.Value; } values.P_66Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("PZ2067", null); if (decimalValue != null) { values.P_67 = decimalValue.Value; } values.P_67Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("PZ2068", null); if (decimalValue != null) { values.P_68 = decimalValue.Value; } values.P_68Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("PZ2069", null); if (decimalValue != null) { values.P_69 = decimalValue.Value; } values.P_69Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("PZ2070", null); if (decimalValue != null) { values.P_70 = decimalValue.Value; } values.P_70Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("PZ2071", null); if (decimalValue != null) { values.P_71 = decimalValue.Value; } values.P_71Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("PZ2072", null); if (decimalValue != null) { values.P_72 = decimalValue.Value; } values.P_72Specified = decimalValue != null;
            // P_73 has no Specified flag and gets 0 when absent. The value is replaced anyway by
            // the total that SumUpFieldsZalacznikPITR writes.
            decimalValue = GetValue<decimal?>("PZ2073", null); if (decimalValue != null) { values.P_73 = decimalValue.Value; } else { values.P_73 = 0; }

            return values;
        }
        // **PIT-R


        //            -= fields sum up =-

        private void SumUpFields(Deklaracja declaration)
        {
            // Recomputes the derived main positions from the entered ones. When PozycjeSzczegolowe
            // is null the main part is skipped, but the attachment step below still runs.
            if (declaration.PozycjeSzczegolowe != null)
            {
                DeklaracjaPozycjeSzczegolowe values = declaration.PozycjeSzczegolowe;

                // All inputs are first captured as nullables, with null meaning not specified.
                // Each rule therefore sees the entered values, not ones written by an earlier
                // rule. The exceptions are p_37 and p_44, which are updated locally before their
                // totals use them.
                decimal? p_29 = values.P_29Specified ? values.P_29 : (decimal?)null;
                decimal? p_30 = values.P_30Specified ? values.P_30 : (decimal?)null;
                decimal? p_34 = values.P_34Specified ? values.P_34 : (decimal?)null;
                decimal? p_35 = values.P_35Specified ? values.P_35 : (decimal?)null;
                decimal? p_36 = values.P_36Specified ? values.P_36 : (decimal?)null;
                decimal? p_37 = values.P_37Specified ? values.P_37 : (decimal?)null;
                decimal? p_41 = values.P_41Specified ? values.P_41 : (decimal?)null;
                decimal? p_42 = values.P_42Specified ? values.P_42 : (decimal?)null;
                decimal? p_43 = values.P_43Specified ? values.P_43 : (decimal?)null;
                decimal? p_44 = values.P_44Specified ? values.P_44 : (decimal?)null;
                decimal? p_48 = values.P_48Specified ? values.P_48 : (decimal?)null;
                decimal? p_49 = values.P_49Specified ? values.P_49 : (decimal?)null;
                decimal? p_50 = values.P_50Specified ? values.P_50 : (decimal?)null;
                decimal? p_54 = values.P_54Specified ? values.P_54 : (decimal?)null;
                decimal? p_55 = values.P_55Specified ? values.P_55 : (decimal?)null;
                decimal? p_58 = values.P_58Specified ? values.P_58 : (decimal?)null;
                decimal? p_59 = values.P_59Specified ? values.P_59 : (decimal?)null;
                decimal? p_62 = values.P_62Specified ? values.P_62 : (decimal?)null;
                decimal? p_63 = values.P_63Specified ? values.P_63 : (decimal?)null;
                decimal? p_66 = values.P_66Specified ? values.P_66 : (decimal?)null;
                decimal? p_67 = values.P_67Specified ? values.P_67 : (decimal?)null;
                decimal? p_70 = values.P_70Specified ? values.P_70 : (decimal?)null;
                decimal? p_73 = values.P_73Specified ? values.P_73 : (decimal?)null;
                decimal? p_74 = values.P_74Specified ? values.P_74 : (decimal?)null;
                decimal? p_75 = values.P_75Specified ? values.P_75 : (decimal?)null;
                decimal? p_78 = values.P_78Specified ? values.P_78 : (decimal?)null;
                decimal? p_81 = values.P_81Specified ? values.P_81 : (decimal?)null;
                decimal? p_84 = values.P_84Specified ? values.P_84 : (decimal?)null;
                decimal? p_87 = values.P_87Specified ? values.P_87 : (decimal?)null;
                decimal? p_90 = values.P_90Specified ? values.P_90 : (decimal?)null;
                decimal? p_91 = values.P_91Specified ? values.P_91 : (decimal?)null;
                decimal? p_98 = values.P_98Specified ? values.P_98 : (decimal?)null;
                decimal? p_100 = values.P_100Specified ? values.P_100 : (decimal?)null;
                decimal? p_102 = values.P_102Specified ? values.P_102 : (decimal?)null;
                decimal? p_104 = values.P_104Specified ? values.P_104 : (decimal?)null;
                decimal? p_109 = values.P_109Specified ? values.P_109 : (decimal?)null;
                decimal? p_114 = values.P_114Specified ? values.P_114 : (decimal?)null;

                // P_31 is computed whenever any of its four inputs is present, with missing ones
                // counted as 0, and is clamped at zero. For example, 1000 + 200 - 300 - 50 gives
                // 850, while 100 - 300 gives 0. There is no else branch, so with all four absent
                // any P_31 already in the object stays as it was.
                if (p_29 != null || p_30 != null || p_34 != null || p_35 != null)
                {
                    values.P_31Specified = true;
                    values.P_31 = Math.Max(0, p_29.GetValueOrDefault(0) + p_34.GetValueOrDefault(0) - p_30.GetValueOrDefault(0) - p_35.GetValueOrDefault(0));
                }

                if (p_36 != null)
                {
                    // When P_36 is present, P_37 is made specified: a missing value becomes 0 and
                    // a negative one is raised to 0. The local p_37 is updated too, so P_38 below
                    // uses that value.
                    p_37 = Math.Max(0, p_37.GetValueOrDefault(0));
                    values.P_37Specified = true;
                    values.P_37 = p_37.Value;
                }
                if (p_36 != null || p_37 != null || p_41 != null || p_42 != null)
                {
                    values.P_38Specified = true;
                    // Same clamped shape as P_31, for example 500 + 100 - 80 - 20 gives 500, and a
                    // negative result gives 0. Unlike P_31, P_38 is marked unspecified when all
                    // four inputs are absent.
                    values.P_38 = Math.Max(0, p_36.GetValueOrDefault(0) + p_41.GetValueOrDefault(0) - p_37.GetValueOrDefault(0) - p_42.GetValueOrDefault(0));
                }
                else
                {
                    values.P_38Specified = false;
                }

                if (p_43 != null)
                {
                    // P_44 gets the same treatment relative to P_43 that P_37 gets relative to
                    // P_36, and the updated value feeds P_45 below.
                    p_44 = Math.Max(0, p_44.GetValueOrDefault(0));
                    values.P_44Specified = true;
                    values.P_44 = p_44.Value;
                }
                if (p_43 != null || p_44 != null || p_48 != null || p_49 != null)
                {
                    values.P_45Specified = true;
                    values.P_45 = Math.Max(0, p_43.GetValueOrDefault(0) + p_48.GetValueOrDefault(0) - p_44.GetValueOrDefault(0) - p_49.GetValueOrDefault(0));
                }
                else
                {
                    values.P_45Specified = false;
                }

                if (p_50 != null)
                {
                    values.P_51Specified = true;
                    // P_51, like P_76, P_79, P_82, P_85 and P_88 below, copies a single input with
                    // negatives raised to 0. It becomes unspecified when that input is absent.
                    values.P_51 = Math.Max(0, p_50.Value);
                }
                else
                {
                    values.P_51Specified = false;
                }

                if (p_54 != null || p_55 != null)
                {
                    values.P_56Specified = true;
                    // P_56, P_60, P_64, P_68 and P_92 each take the first input minus the second,
                    // with a missing value counted as 0, clamped at zero. For example, 300 - 450
                    // yields 0 and 450 - 300 yields 150.
                    values.P_56 = Math.Max(0, p_54.GetValueOrDefault(0) - p_55.GetValueOrDefault(0));
                }
                else
                {
                    values.P_56Specified = false;
                }

                if (p_58 != null || p_59 != null)
                {
                    values.P_60Specified = true;
                    values.P_60 = Math.Max(0, p_58.GetValueOrDefault(0) - p_59.GetValueOrDefault(0));
                }
                else
                {
                    values.P_60Specified = false;
                }

                if (p_62 != null || p_63 != null)
                {
                    values.P_64Specified = true;
                    values.P_64 = Math.Max(0, p_62.GetValueOrDefault(0) - p_63.GetValueOrDefault(0));
                }
                else
                {
                    values.P_64Specified = false;
                }

                if (p_66 != null || p_67 != null)
                {
                    values.P_68Specified = true;
                    values.P_68 = Math.Max(0, p_66.GetValueOrDefault(0) - p_67.GetValueOrDefault(0));
                }
                else
                {
                    values.P_68Specified = false;
                }

                if (p_70 != null || p_73 != null || p_74 != null)
                {
                    values.P_71Specified = true;
                    // Adds P_70 and P_73, then subtracts P_74. For example, 200 + 50 - 100 gives
                    // 150, and a negative result becomes 0.
                    values.P_71 = Math.Max(0, p_70.GetValueOrDefault(0) + p_73.GetValueOrDefault(0) - p_74.GetValueOrDefault(0));
                }
                else
                {
                    values.P_71Specified = false;
                }

                if (p_75 != null)
                {
                    values.P_76Specified = true;
                    values.P_76 = Math.Max(0, p_75.Value);
                }
                else
                {
                    values.P_76Specified = false;
                }

                if (p_78 != null)
                {
                    values.P_79Specified = true;
                    values.P_79 = Math.Max(0, p_78.Value);
                }
                else
                {
                    values.P_79Specified = false;
                }

                if (p_81 != null)
                {
                    values.P_82Specified = true;
                    values.P_82 = Math.Max(0, p_81.Value);
                }
                else
                {
                    values.P_82Specified = false;
                }

                if (p_84 != null)
                {
                    values.P_85Specified = true;
                    values.P_85 = Math.Max(0, p_84.Value);
                }
                else
                {
                    values.P_85Specified = false;
                }

                if (p_87 != null)
                {
                    values.P_88Specified = true;
                    values.P_88 = Math.Max(0, p_87.Value);
                }
                else
                {
                    values.P_88Specified = false;
                }

                if (p_90 != null || p_91 != null)
                {
                    values.P_92Specified = true;
                    values.P_92 = Math.Max(0, p_90.GetValueOrDefault(0) - p_91.GetValueOrDefault(0));
                }
                else
                {
                    values.P_92Specified = false;
                }

                // P_96 is only ever switched off here, when all seven listed inputs are absent. If
                // any is present, its flag keeps whatever it had, and its value is not recomputed.
                if (p_36 == null && p_41 == null && p_43 == null && p_48 == null && p_62 == null && p_66 == null && p_78 == null)
                {
                    values.P_96Specified = false;
                }

                // P_97 follows the same one-way rule, driven by P_109 and P_114.
                if (p_109 == null && p_114 == null)
                {
                    values.P_97Specified = false;
                }

                if (p_98 != null || p_100 != null || p_102 != null || p_104 != null)
                {
                    values.P_105Specified = true;
                    // This sum is not clamped: 10 + 20 + 0 + 5 gives 35, and negative inputs can
                    // make it negative.
                    values.P_105 = p_98.GetValueOrDefault(0) + p_100.GetValueOrDefault(0) + p_102.GetValueOrDefault(0) + p_104.GetValueOrDefault(0);
                }
                else
                {
                    values.P_105Specified = false;
                }
            }



            // Called outside the null check above, so the attachment is recomputed even when the
            // main positions are missing.
            SumUpFieldsZalacznikPITR(declaration);
        }

        private void SumUpFieldsZalacznikPITR(Deklaracja declaration)
        {
            // Nothing happens when there is no attachment collection, no PIT-R attachment, or no
            // positions inside it.
            Zalacznik_PITR attachment = declaration.Zalaczniki != null ? declaration.Zalaczniki.Zalacznik_PITR : null;
            if (attachment != null)
            {
                Zalacznik_PITRPozycjeSzczegolowe values = attachment.PozycjeSzczegolowe;
                if (values != null)
                {
                    // Inputs come in groups of three, each ending just before its computed
                    // position: P_25..P_27 feed P_28, P_29..P_31 feed P_32, and so on up to
                    // P_69..P_71 feeding P_72.
                    decimal? p_25 = values.P_25Specified ? values.P_25 : (decimal?)null;
                    decimal? p_26 = values.P_26Specified ? values.P_26 : (decimal?)null;
                    decimal? p_27 = values.P_27Specified ? values.P_27 : (decimal?)null;
                    decimal? p_29 = values.P_29Specified ? values.P_29 : (decimal?)null;
                    decimal? p_30 = values.P_30Specified ? values.P_30 : (decimal?)null;
                    decimal? p_31 = values.P_31Specified ? values.P_31 : (decimal?)null;
                    decimal? p_33 = values.P_33Specified ? values.P_33 : (decimal?)null;
                    decimal? p_34 = values.P_34Specified ? values.P_34 : (decimal?)null;
                    decimal? p_35 = values.P_35Specified ? values.P_35 : (decimal?)null;
                    decimal? p_37 = values.P_37Specified ? values.P_37 : (decimal?)null;
                    decimal? p_38 = values.P_38Specified ? values.P_38 : (decimal?)null;
                    decimal? p_39 = values.P_39Specified ? values.P_39 : (decimal?)null;
                    decimal? p_41 = values.P_41Specified ? values.P_41 : (decimal?)null;
                    decimal? p_42 = values.P_42Specified ? values.P_42 : (decimal?)null;
                    decimal? p_43 = values.P_43Specified ? values.P_43 : (decimal?)null;
                    decimal? p_45 = values.P_45Specified ? values.P_45 : (decimal?)null;
                    decimal? p_46 = values.P_46Specified ? values.P_46 : (decimal?)null;
                    decimal? p_47 = values.P_47Specified ? values.P_47 : (decimal?)null;
                    decimal? p_49 = values.P_49Specified ? values.P_49 : (decimal?)null;
                    decimal? p_50 = values.P_50Specified ? values.P_50 : (decimal?)null;
                    decimal? p_51 = values.P_51Specified ? values.P_51 : (decimal?)null;
                    decimal? p_53 = values.P_53Specified ? values.P_53 : (decimal?)null;
                    decimal? p_54 = values.P_54Specified ? values.P_54 : (decimal?)null;
                    decimal? p_55 = values.P_55Specified ? values.P_55 : (decimal?)null;
                    decimal? p_57 = values.P_57Specified ? values.P_57 : (decimal?)null;
                    decimal? p_58 = values.P_58Specified ? values.P_58 : (decimal?)null;
                    decimal? p_59 = values.P_59Specified ? values.P_59 : (decimal?)null;
                    decimal? p_61 = values.P_61Specified ? values.P_61 : (decimal?)null;
                    decimal? p_62 = values.P_62Specified ? values.P_62 : (decimal?)null;
                    decimal? p_63 = values.P_63Specified ? values.P_63 : (decimal?)null;
                    decimal? p_65 = values.P_65Specified ? values.P_65 : (decimal?)null;
                    decimal? p_66 = values.P_66Specified ? values.P_66 : (decimal?)null;
                    decimal? p_67 = values.P_67Specified ? values.P_67 : (decimal?)null;
                    decimal? p_69 = values.P_69Specified ? values.P_69 : (decimal?)null;
                    decimal? p_70 = values.P_70Specified ? values.P_70 : (decimal?)null;
                    decimal? p_71 = values.P_71Specified ? values.P_71 : (decimal?)null;


                    // Running total of every computed group, later written to P_73. A group whose
                    // three inputs are all absent adds nothing.
                    decimal sum = 0;
                    if (p_25 != null || p_26 != null || p_27 != null)
                    {
                        values.P_28Specified = true;
                        // Each group result is the first input minus the other two, with missing
                        // ones counted as 0 and no clamping. So 500 - 100 - 50 gives 350, and 100
                        // - 300 gives -200. The computed position is marked specified only when at
                        // least one input exists; otherwise its value and flag are left alone.
                        values.P_28 = (p_25.GetValueOrDefault(0)) - (p_26.GetValueOrDefault(0)) - (p_27.GetValueOrDefault(0));
                        sum += values.P_28;
                    }
                    if (p_29 != null || p_30 != null || p_31 != null)
                    {
                        values.P_32Specified = true;
                        values.P_32 = (p_29.GetValueOrDefault(0)) - (p_30.GetValueOrDefault(0)) - (p_31.GetValueOrDefault(0));
                        sum += values.P_32;
                    }
                    if (p_33 != null || p_34 != null || p_35 != null)
                    {
                        values.P_36Specified = true;
                        values.P_36 = (p_33.GetValueOrDefault(0)) - (p_34.GetValueOrDefault(0)) - (p_35.GetValueOrDefault(0));
                        sum += values.P_36;
                    }
                    if (p_37 != null || p_38 != null || p_39 != null)
                    {
                        values.P_40Specified = true;
                        values.P_40 = (p_37.GetValueOrDefault(0)) - (p_38.GetValueOrDefault(0)) - (p_39.GetValueOrDefault(0));
                        sum += values.P_40;
                    }
                    if (p_41 != null || p_42 != null || p_43 != null)
                    {
                        values.P_44Specified = true;
                        values.P_44 = (p_41.GetValueOrDefault(0)) - (p_42.GetValueOrDefault(0)) - (p_43.GetValueOrDefault(0));
                        sum += values.P_44;
                    }
                    if (p_45 != null || p_46 != null || p_47 != null)
                    {
                        values.P_48Specified = true;
                        values.P_48 = (p_45.GetValueOrDefault(0)) - (p_46.GetValueOrDefault(0)) - (p_47.GetValueOrDefault(0));
                        sum += values.P_48;
                    }
                    if (p_49 != null || p_50 != null || p_51 != null)
                    {
                        values.P_52Specified = true;
                        values.P_52 = (p_49.GetValueOrDefault(0)) - (p_50.GetValueOrDefault(0)) - (p_51.GetValueOrDefault(0));
                        sum += values.P_52;
                    }
                    if (p_53 != null || p_54 != null || p_55 != null)
                    {
                        values.P_56Specified = true;
                        values.P_56 = (p_53.GetValueOrDefault(0)) - (p_54.GetValueOrDefault(0)) - (p_55.GetValueOrDefault(0));
                        sum += values.P_56;
                    }
                    if (p_57 != null || p_58 != null || p_59 != null)
                    {
                        values.P_60Specified = true;
                        values.P_60 = (p_57.GetValueOrDefault(0)) - (p_58.GetValueOrDefault(0)) - (p_59.GetValueOrDefault(0));
                        sum += values.P_60;
                    }
                    if (p_61 != null || p_62 != null || p_63 != null)
                    {
                        values.P_64Specified = true;
                        values.P_64 = (p_61.GetValueOrDefault(0)) - (p_62.GetValueOrDefault(0)) - (p_63.GetValueOrDefault(0));
                        sum += values.P_64;
                    }
                    if (p_65 != null || p_66 != null || p_67 != null)
                    {
                        values.P_68Specified = true;
                        values.P_68 = (p_65.GetValueOrDefault(0)) - (p_66.GetValueOrDefault(0)) - (p_67.GetValueOrDefault(0));
                        sum += values.P_68;
                    }
                    if (p_69 != null || p_70 != null || p_71 != null)
                    {
                        values.P_72Specified = true;
                        values.P_72 = (p_69.GetValueOrDefault(0)) - (p_70.GetValueOrDefault(0)) - (p_71.GetValueOrDefault(0));
                        sum += values.P_72;
                    }

                    // P_73 is overwritten here with the total, which is 0 when no group has any
                    // input. This replaces whatever PozycjeSzczegolowePITR or the deserialized
                    // document put there. With groups giving 350 and -200, it becomes 150.
                    values.P_73 = sum;
                }
            }
        }
    }
}
