/*
 * Turns a dictionary of string field values, keyed by codes such as "P004", into a typed
 * Deklaracja object and serializes it to an XmlDocument through XmlCreator. Construct stores the
 * dictionary in a field, then the private builders fill the header, the subject identifier and the
 * detail positions, each reading through GetValue, which hands conversion to a
 * ValueDataTypeConverter. A purpose value of 2 adds an attachment. Before serializing, SumUpFields
 * derives twelve column totals and twelve net amounts from the entered positions, and the public
 * XmlDocument overload reruns that arithmetic on an existing document.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Linq;
using eDeklaracje.TaxDeclarationFormContracts;


namespace eDeklaracje.TaxDeclarationForms.Pit8AR_5
{
    /// <summary>
    /// Map string values to the concrete types defined in the schema.
    /// </summary>
    internal class DeclarationConstructor
    {
        /// <summary>
        /// Created once per instance from the form type. Every GetValue call routes its raw string
        /// through it, so how text becomes an int, decimal?, DateTime or string, and how a fallback
        /// is applied, is decided there rather than in this class.
        /// </summary>
        private ValueDataTypeConverter valueConverter;
        /// <summary>
        /// Holds the dictionary of the current Construct call and is read by every builder through
        /// GetValue. It stays null until Construct assigns it, so the builders only work after that
        /// assignment, and each new Construct call replaces it. The XmlDocument overload of
        /// SumUpFields never reads it, so that overload does not depend on Construct having run.
        /// </summary>
        private Dictionary<string, string> taxDeclarationFields;
        /// <summary>
        /// Used in both directions: Create(Deklaracja) produces the XmlDocument handed back to
        /// callers, and Create(XmlDocument) yields the Deklaracja that the public SumUpFields
        /// overload recomputes before serializing it again.
        /// </summary>
        private XmlCreator<Deklaracja> xmlCreator;


        /// <summary>
        /// Only prepares the converter and the XML creator. No field values are read here, so one
        /// instance can build several declarations through successive Construct calls, each
        /// supplying its own dictionary.
        /// </summary>
        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            valueConverter = new ValueDataTypeConverter(formType);
            xmlCreator = new XmlCreator<Deklaracja>(true);
        }


        /// <summary>
        /// Builds the whole declaration from the given dictionary. A missing key is not an error at
        /// this level: GetValue passes null to the converter, and optional positions simply stay
        /// unset. The header is built first because its purpose value decides whether the
        /// attachment is added. The totals are computed last so that they see every position
        /// already copied into the object.
        /// </summary>
        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            // This assignment must happen before any builder call, because Naglowek, Podmiot1,
            // PozycjeSzczegolowe and the attachment builder all read the dictionary through this
            // field. Calling a builder earlier would hit a null field on a fresh instance, or the
            // previous call's dictionary on a reused one.
            this.taxDeclarationFields = taxDeclarationFields;
            // A new object is created on every call, so nothing from an earlier declaration
            // carries into this one except what the dictionary supplies again.
            Deklaracja declaration = new Deklaracja();
            declaration.Naglowek = Naglowek();
            declaration.Podmiot1 = Podmiot1();
            declaration.PozycjeSzczegolowe = PozycjeSzczegolowe();
            // CelZlozenia always returns an object, so reading Value here cannot meet a null
            // header part. Value comes from "P006", with 1 as the fallback. Only a Value of 2 adds
            // the attachment. Any other value leaves Zalaczniki unset, and that includes a Value
            // left unchanged after a failed conversion.
            if (declaration.Naglowek.CelZlozenia.Value == 2)
            {
                // Zalaczniki is created only in this branch, so declarations with any other
                // purpose value carry no attachment container at all.
                declaration.Zalaczniki = new DeklaracjaZalaczniki();
                declaration.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();
            }
            // Runs on the object before serialization, so the XML carries totals derived from the
            // entered positions. Since Construct always sets PozycjeSzczegolowe, any values the
            // dictionary supplied for P177–P188 are replaced or marked unspecified here, and
            // P201–P212 are always reassigned.
            SumUpFields(declaration);
            return xmlCreator.Create(declaration);
        }


        /// <summary>
        /// Recomputes totals on a declaration that already exists as XML. It deserializes the
        /// document, calls the private overload on the resulting object, then serializes that
        /// object again. The stored dictionary plays no part, so this can run on a fresh instance
        /// without Construct. If the input has no detail section, it comes back reserialized but
        /// without computed totals.
        /// </summary>
        public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
        {
            Deklaracja declaration = xmlCreator.Create(xmlDeclaration);
            SumUpFields(declaration);
            return xmlCreator.Create(declaration);
        }


        /// <summary>
        /// Gets and converts.
        /// </summary>
        private T GetValue<T>(string fieldName)
        {
            // TryGetValue sets value to null when the key is missing, so an absent field reaches
            // the converter as null instead of throwing KeyNotFoundException. This overload
            // supplies no fallback, so the result for a missing key is whatever the converter
            // returns for null. It is used for identity fields and the attachment text.
            string value = null;
            taxDeclarationFields.TryGetValue(fieldName, out value);
            return valueConverter.GetValue<T>(fieldName, value);
        }


        /// <summary>
        /// Gets and converts.
        /// </summary>
        private T GetValue<T>(string fieldName, T defaultValue)
        {
            // Performs the same lookup, but the fallback travels with the call: a missing key
            // still yields null here, and the converter receives defaultValue alongside it.
            // Callers pass the current year for the year, "" for the office code, 1 for the
            // subject kind and purpose, and null for every detail position so that an absent
            // position stays unset.
            string value = null;
            taxDeclarationFields.TryGetValue(fieldName, out value);
            return valueConverter.GetValue<T>(fieldName, value, defaultValue);
        }


        private TNaglowek Naglowek()
        {
            TNaglowek naglowek = new TNaglowek();
            naglowek.KodFormularza = KodFormularza();
            // The header variant is fixed at 5 regardless of input. The attachment header below
            // uses its own fixed variant, so the two values are independent.
            naglowek.WariantFormularza = 5;
            // The year is requested as an int so that the fallback can be the current year taken
            // from the system clock. ToString then turns the number into plain digits for the
            // header field, which stores the year as text.
            naglowek.Rok = GetValue<int>("P004", DateTime.Now.Year).ToString();
            string KodUS = GetValue<string>("P005", "");
            try
            {
                // The code expects TKodUS member names to be the office code with "Item" in front.
                // A raw value such as "0201" therefore becomes "Item0201" before parsing, while a
                // value that already starts with "Item" is left as it is.
                if (!KodUS.StartsWith("Item"))
                {
                    KodUS = "Item" + KodUS;
                }
                // Enum.Parse throws ArgumentException for a name that is not a TKodUS member. The
                // empty catch then leaves KodUrzedu at whatever the new header held. A null from
                // the converter would fail at StartsWith inside the same try and be swallowed the
                // same way, so the header is returned in every case.
                naglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), KodUS);
            }
            catch { }
            naglowek.CelZlozenia = CelZlozenia();
            return naglowek;
        }


        private DeklaracjaPodmiot1 Podmiot1()
        {
            DeklaracjaPodmiot1 podmiot1 = new DeklaracjaPodmiot1();
            // "P007" decides which identifier goes into Item. A value of 1, which is also the
            // fallback when the key is missing, gives the non-natural-person identifier, and 2
            // gives the natural-person one. Any other number, such as 3, leaves Item null and
            // returns an otherwise empty subject without raising an error.
            int rodzaj = GetValue<int>("P007", 1);
            if (rodzaj == 1)
            {
                podmiot1.Item = IdentyfikatorOsobyNiefizycznej();
            }
            else if (rodzaj == 2)
            {
                podmiot1.Item = IdentyfikatorOsobyFizycznej();
            }
            return podmiot1;
        }


        private PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            // One nullable local is reused for every position, and each line overwrites it, so
            // nothing carries over from one position to the next. Every position is read with a
            // null fallback. A null result leaves that property untouched, which keeps optional
            // positions unset: text properties stay null and flagged decimals stay unspecified.
            decimal? wartosc;
            PozycjeSzczegolowe pozycjeSzczegolowe = new PozycjeSzczegolowe();
            // Positions held as text (P_9–P_80 here, and later P_105–P_176 and P_189–P_200) get
            // the decimal cast to int, which drops the fraction toward zero: 1234.99 becomes
            // "1234" and -7.5 becomes "-7". A value outside the int range makes the cast throw
            // OverflowException. Nothing here catches it, so Construct fails for that input.
            wartosc = GetValue<decimal?>("P009", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_9 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P010", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_10 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P011", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_11 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P012", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_12 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P013", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_13 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P014", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_14 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P015", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_15 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P016", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_16 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P017", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_17 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P018", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_18 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P019", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_19 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P020", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_20 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P021", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_21 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P022", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_22 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P023", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_23 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P024", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_24 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P025", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_25 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P026", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_26 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P027", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_27 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P028", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_28 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P029", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_29 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P030", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_30 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P031", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_31 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P032", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_32 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P033", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_33 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P034", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_34 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P035", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_35 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P036", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_36 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P037", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_37 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P038", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_38 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P039", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_39 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P040", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_40 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P041", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_41 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P042", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_42 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P043", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_43 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P044", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_44 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P045", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_45 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P046", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_46 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P047", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_47 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P048", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_48 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P049", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_49 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P050", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_50 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P051", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_51 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P052", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_52 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P053", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_53 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P054", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_54 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P055", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_55 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P056", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_56 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P057", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_57 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P058", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_58 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P059", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_59 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P060", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_60 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P061", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_61 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P062", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_62 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P063", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_63 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P064", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_64 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P065", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_65 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P066", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_66 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P067", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_67 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P068", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_68 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P069", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_69 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P070", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_70 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P071", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_71 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P072", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_72 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P073", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_73 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P074", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_74 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P075", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_75 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P076", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_76 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P077", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_77 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P078", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_78 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P079", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_79 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P080", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_80 = ((int)wartosc.Value).ToString(); }
            // P_81–P_104 are decimal properties kept at full precision. Setting the matching
            // Specified flag to true is what marks each one as present, and SumUpFields checks
            // that flag rather than the value when adding them up. A position whose key is missing
            // keeps its flag false and counts as zero.
            wartosc = GetValue<decimal?>("P081", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_81 = wartosc.Value; pozycjeSzczegolowe.P_81Specified = true; }
            wartosc = GetValue<decimal?>("P082", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_82 = wartosc.Value; pozycjeSzczegolowe.P_82Specified = true; }
            wartosc = GetValue<decimal?>("P083", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_83 = wartosc.Value; pozycjeSzczegolowe.P_83Specified = true; }
            wartosc = GetValue<decimal?>("P084", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_84 = wartosc.Value; pozycjeSzczegolowe.P_84Specified = true; }
            wartosc = GetValue<decimal?>("P085", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_85 = wartosc.Value; pozycjeSzczegolowe.P_85Specified = true; }
            wartosc = GetValue<decimal?>("P086", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_86 = wartosc.Value; pozycjeSzczegolowe.P_86Specified = true; }
            wartosc = GetValue<decimal?>("P087", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_87 = wartosc.Value; pozycjeSzczegolowe.P_87Specified = true; }
            wartosc = GetValue<decimal?>("P088", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_88 = wartosc.Value; pozycjeSzczegolowe.P_88Specified = true; }
            wartosc = GetValue<decimal?>("P089", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_89 = wartosc.Value; pozycjeSzczegolowe.P_89Specified = true; }
            wartosc = GetValue<decimal?>("P090", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_90 = wartosc.Value; pozycjeSzczegolowe.P_90Specified = true; }
            wartosc = GetValue<decimal?>("P091", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_91 = wartosc.Value; pozycjeSzczegolowe.P_91Specified = true; }
            wartosc = GetValue<decimal?>("P092", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_92 = wartosc.Value; pozycjeSzczegolowe.P_92Specified = true; }
            wartosc = GetValue<decimal?>("P093", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_93 = wartosc.Value; pozycjeSzczegolowe.P_93Specified = true; }
            wartosc = GetValue<decimal?>("P094", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_94 = wartosc.Value; pozycjeSzczegolowe.P_94Specified = true; }
            wartosc = GetValue<decimal?>("P095", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_95 = wartosc.Value; pozycjeSzczegolowe.P_95Specified = true; }
            wartosc = GetValue<decimal?>("P096", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_96 = wartosc.Value; pozycjeSzczegolowe.P_96Specified = true; }
            wartosc = GetValue<decimal?>("P097", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_97 = wartosc.Value; pozycjeSzczegolowe.P_97Specified = true; }
            wartosc = GetValue<decimal?>("P098", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_98 = wartosc.Value; pozycjeSzczegolowe.P_98Specified = true; }
            wartosc = GetValue<decimal?>("P099", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_99 = wartosc.Value; pozycjeSzczegolowe.P_99Specified = true; }
            wartosc = GetValue<decimal?>("P100", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_100 = wartosc.Value; pozycjeSzczegolowe.P_100Specified = true; }
            wartosc = GetValue<decimal?>("P101", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_101 = wartosc.Value; pozycjeSzczegolowe.P_101Specified = true; }
            wartosc = GetValue<decimal?>("P102", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_102 = wartosc.Value; pozycjeSzczegolowe.P_102Specified = true; }
            wartosc = GetValue<decimal?>("P103", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_103 = wartosc.Value; pozycjeSzczegolowe.P_103Specified = true; }
            wartosc = GetValue<decimal?>("P104", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_104 = wartosc.Value; pozycjeSzczegolowe.P_104Specified = true; }
            // Text positions resume here with the same truncation. P_105 through P_176 complete
            // the fourteen groups of twelve positions, counted from P_9, that SumUpFields adds
            // column by column into the totals.
            wartosc = GetValue<decimal?>("P105", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_105 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P106", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_106 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P107", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_107 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P108", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_108 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P109", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_109 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P110", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_110 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P111", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_111 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P112", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_112 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P113", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_113 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P114", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_114 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P115", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_115 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P116", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_116 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P117", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_117 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P118", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_118 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P119", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_119 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P120", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_120 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P121", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_121 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P122", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_122 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P123", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_123 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P124", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_124 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P125", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_125 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P126", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_126 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P127", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_127 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P128", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_128 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P129", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_129 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P130", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_130 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P131", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_131 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P132", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_132 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P133", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_133 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P134", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_134 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P135", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_135 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P136", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_136 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P137", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_137 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P138", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_138 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P139", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_139 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P140", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_140 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P141", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_141 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P142", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_142 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P143", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_143 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P144", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_144 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P145", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_145 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P146", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_146 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P147", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_147 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P148", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_148 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P149", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_149 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P150", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_150 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P151", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_151 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P152", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_152 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P153", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_153 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P154", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_154 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P155", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_155 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P156", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_156 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P157", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_157 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P158", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_158 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P159", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_159 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P160", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_160 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P161", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_161 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P162", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_162 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P163", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_163 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P164", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_164 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P165", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_165 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P166", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_166 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P167", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_167 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P168", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_168 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P169", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_169 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P170", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_170 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P171", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_171 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P172", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_172 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P173", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_173 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P174", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_174 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P175", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_175 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P176", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_176 = ((int)wartosc.Value).ToString(); }
            // P_177–P_188 are copied without touching their Specified flags. In Construct,
            // SumUpFields then either replaces each one with the recomputed column sum and sets
            // the flag, or clears the flag, so an entered total is either overwritten or marked
            // unspecified.
            wartosc = GetValue<decimal?>("P177", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_177 = wartosc.Value; }
            wartosc = GetValue<decimal?>("P178", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_178 = wartosc.Value; }
            wartosc = GetValue<decimal?>("P179", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_179 = wartosc.Value; }
            wartosc = GetValue<decimal?>("P180", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_180 = wartosc.Value; }
            wartosc = GetValue<decimal?>("P181", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_181 = wartosc.Value; }
            wartosc = GetValue<decimal?>("P182", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_182 = wartosc.Value; }
            wartosc = GetValue<decimal?>("P183", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_183 = wartosc.Value; }
            wartosc = GetValue<decimal?>("P184", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_184 = wartosc.Value; }
            wartosc = GetValue<decimal?>("P185", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_185 = wartosc.Value; }
            wartosc = GetValue<decimal?>("P186", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_186 = wartosc.Value; }
            wartosc = GetValue<decimal?>("P187", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_187 = wartosc.Value; }
            wartosc = GetValue<decimal?>("P188", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_188 = wartosc.Value; }
            // P_189–P_200 are text positions again. SumUpFields subtracts each one from the total
            // twelve numbers below it, from P_189 taken off P_177 through to P_200 taken off
            // P_188.
            wartosc = GetValue<decimal?>("P189", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_189 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P190", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_190 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P191", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_191 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P192", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_192 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P193", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_193 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P194", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_194 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P195", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_195 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P196", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_196 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P197", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_197 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P198", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_198 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P199", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_199 = ((int)wartosc.Value).ToString(); }
            wartosc = GetValue<decimal?>("P200", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_200 = ((int)wartosc.Value).ToString(); }
            // P_201–P_212 are also read from the dictionary. SumUpFields later assigns all twelve
            // again from the computed net amounts, without checking the values read here.
            wartosc = GetValue<decimal?>("P201", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_201 = wartosc.Value; }
            wartosc = GetValue<decimal?>("P202", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_202 = wartosc.Value; }
            wartosc = GetValue<decimal?>("P203", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_203 = wartosc.Value; }
            wartosc = GetValue<decimal?>("P204", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_204 = wartosc.Value; }
            wartosc = GetValue<decimal?>("P205", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_205 = wartosc.Value; }
            wartosc = GetValue<decimal?>("P206", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_206 = wartosc.Value; }
            wartosc = GetValue<decimal?>("P207", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_207 = wartosc.Value; }
            wartosc = GetValue<decimal?>("P208", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_208 = wartosc.Value; }
            wartosc = GetValue<decimal?>("P209", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_209 = wartosc.Value; }
            wartosc = GetValue<decimal?>("P210", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_210 = wartosc.Value; }
            wartosc = GetValue<decimal?>("P211", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_211 = wartosc.Value; }
            wartosc = GetValue<decimal?>("P212", null); if (wartosc.HasValue) { pozycjeSzczegolowe.P_212 = wartosc.Value; }
            return pozycjeSzczegolowe;
        }


        private TIdentyfikatorOsobyFizycznej2 IdentyfikatorOsobyFizycznej()
        {
            // Builds the natural-person identifier: NIP from "P001", surname from "P008_1", first
            // name from "P008_2" and birth date from "P008_3". The non-natural-person builder
            // reads "P008_1" and "P008_2" as name and REGON instead, so the subject kind chosen by
            // "P007" decides how those keys are interpreted.
            TIdentyfikatorOsobyFizycznej2 identyfikatorOsobyFizycznej = new TIdentyfikatorOsobyFizycznej2();
            identyfikatorOsobyFizycznej.NIP = GetValue<string>("P001");
            identyfikatorOsobyFizycznej.Nazwisko = GetValue<string>("P008_1");
            identyfikatorOsobyFizycznej.ImiePierwsze = GetValue<string>("P008_2");
            // No fallback is passed, so a missing birth date becomes whatever the converter
            // returns for a null DateTime request. DateTime is a value type, so the result cannot
            // be null.
            identyfikatorOsobyFizycznej.DataUrodzenia = GetValue<DateTime>("P008_3");
            return identyfikatorOsobyFizycznej;
        }


        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            TIdentyfikatorOsobyNiefizycznej identyfikatorOsobyNiefizycznej = new TIdentyfikatorOsobyNiefizycznej();
            // PelnaNazwa first takes "P008". The check below can replace it, so this value
            // survives only when "P008_1" is missing or empty.
            identyfikatorOsobyNiefizycznej.NIP = GetValue<string>("P001");
            identyfikatorOsobyNiefizycznej.PelnaNazwa = GetValue<string>("P008");
            string nazwaSkrocona = GetValue<string>("P008_1");
            // IsNullOrEmpty covers both a missing key and an empty entry, so only real text
            // overrides the value. For example, "P008" = "Full Name" with "P008_1" = "Short"
            // leaves PelnaNazwa as "Short", and with "P008_1" empty it stays "Full Name".
            if (!string.IsNullOrEmpty(nazwaSkrocona))
            {
                identyfikatorOsobyNiefizycznej.PelnaNazwa = nazwaSkrocona;
            }
            string regon = GetValue<string>("P008_2");
            // Dashes are removed, so "123-456-78" is stored as "12345678". Other separators, such
            // as spaces, are kept. Null or empty text skips Replace and passes through unchanged.
            if (!string.IsNullOrEmpty(regon))
            {
                regon = regon.Replace("-", "");
            }
            // REGON is assigned even when the text is null or empty, so the property holds exactly
            // what the converter returned, minus any dashes.
            identyfikatorOsobyNiefizycznej.REGON = regon;
            return identyfikatorOsobyNiefizycznej;
        }


        private TNaglowekCelZlozenia CelZlozenia()
        {
            TNaglowekCelZlozenia celZlozenia = new TNaglowekCelZlozenia();
            // "P006" is read as an int with 1 as the fallback. Convert.ToSByte throws
            // OverflowException for numbers outside -128..127, such as 300, and the empty catch
            // then leaves Value as the new object had it. Values such as 1 or 2 pass through
            // unchanged. The returned object is never null, which Construct relies on when it
            // reads CelZlozenia.Value.
            int celZlozeniaValue = GetValue<int>("P006", 1);
            try { celZlozenia.Value = Convert.ToSByte(celZlozeniaValue); }
            catch { }
            return celZlozenia;
        }


        private TNaglowekKodFormularza KodFormularza()
        {
            // Returns a new default instance without reading any field value. Whatever the form
            // code carries comes from TNaglowekKodFormularza's own initialisation.
            return new TNaglowekKodFormularza();
        }


        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            // Builds the attachment that Construct adds only when the purpose value is 2. It
            // consists of the attachment's own header plus a detail section in which only P_13 is
            // filled.
            Zalacznik_ORDZU zalacznikOrdZu = new Zalacznik_ORDZU();
            zalacznikOrdZu.Naglowek = NaglowekORDZU();
            zalacznikOrdZu.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
            zalacznikOrdZu.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();
            // The text comes from key "PZ1013" with no fallback. A missing key passes null to the
            // converter, and the converter's result is stored in the element exactly as returned.
            zalacznikOrdZu.PozycjeSzczegolowe.P_13.Value = GetValue<string>("PZ1013");
            return zalacznikOrdZu;
        }


        private TNaglowek_ORDZU NaglowekORDZU()
        {
            TNaglowek_ORDZU naglowek = new TNaglowek_ORDZU();
            naglowek.KodFormularza = new TNaglowek_ORDZUKodFormularza();
            // The attachment header uses the fixed variant 2 and a new default form code object,
            // so nothing in it depends on the dictionary.
            naglowek.WariantFormularza = 2;
            return naglowek;
        }


        private void SumUpFields(Deklaracja declaration)
        {
            // Converts every input position to decimal and adds them into twelve column totals,
            // clamping each at zero. It then subtracts a deduction position from each total,
            // clamping at zero again. The method changes the object in place and returns nothing,
            // and both callers serialize the same object afterwards.
            PozycjeSzczegolowe szczegoly = declaration.PozycjeSzczegolowe;
            // A declaration without a detail section is left as it is, with no totals computed.
            // This can happen when the public overload receives XML that lacks that element.
            if (szczegoly != null)
            {
                // Text positions are parsed with decimal.Parse, which uses the current culture and
                // throws FormatException for non-numeric text such as "12a". Nothing here catches
                // that exception. A null property counts as zero, so an unset position adds
                // nothing. Values written by Construct are whole numbers, so parsing them back
                // gives the same amounts.
                decimal p_9 = szczegoly.P_9 != null ? decimal.Parse(szczegoly.P_9) : decimal.Zero;
                decimal p_10 = szczegoly.P_10 != null ? decimal.Parse(szczegoly.P_10) : decimal.Zero;
                decimal p_11 = szczegoly.P_11 != null ? decimal.Parse(szczegoly.P_11) : decimal.Zero;
                decimal p_12 = szczegoly.P_12 != null ? decimal.Parse(szczegoly.P_12) : decimal.Zero;
                decimal p_13 = szczegoly.P_13 != null ? decimal.Parse(szczegoly.P_13) : decimal.Zero;
                decimal p_14 = szczegoly.P_14 != null ? decimal.Parse(szczegoly.P_14) : decimal.Zero;
                decimal p_15 = szczegoly.P_15 != null ? decimal.Parse(szczegoly.P_15) : decimal.Zero;
                decimal p_16 = szczegoly.P_16 != null ? decimal.Parse(szczegoly.P_16) : decimal.Zero;
                decimal p_17 = szczegoly.P_17 != null ? decimal.Parse(szczegoly.P_17) : decimal.Zero;
                decimal p_18 = szczegoly.P_18 != null ? decimal.Parse(szczegoly.P_18) : decimal.Zero;
                decimal p_19 = szczegoly.P_19 != null ? decimal.Parse(szczegoly.P_19) : decimal.Zero;
                decimal p_20 = szczegoly.P_20 != null ? decimal.Parse(szczegoly.P_20) : decimal.Zero;
                decimal p_21 = szczegoly.P_21 != null ? decimal.Parse(szczegoly.P_21) : decimal.Zero;
                decimal p_22 = szczegoly.P_22 != null ? decimal.Parse(szczegoly.P_22) : decimal.Zero;
                decimal p_23 = szczegoly.P_23 != null ? decimal.Parse(szczegoly.P_23) : decimal.Zero;
                decimal p_24 = szczegoly.P_24 != null ? decimal.Parse(szczegoly.P_24) : decimal.Zero;
                decimal p_25 = szczegoly.P_25 != null ? decimal.Parse(szczegoly.P_25) : decimal.Zero;
                decimal p_26 = szczegoly.P_26 != null ? decimal.Parse(szczegoly.P_26) : decimal.Zero;
                decimal p_27 = szczegoly.P_27 != null ? decimal.Parse(szczegoly.P_27) : decimal.Zero;
                decimal p_28 = szczegoly.P_28 != null ? decimal.Parse(szczegoly.P_28) : decimal.Zero;
                decimal p_29 = szczegoly.P_29 != null ? decimal.Parse(szczegoly.P_29) : decimal.Zero;
                decimal p_30 = szczegoly.P_30 != null ? decimal.Parse(szczegoly.P_30) : decimal.Zero;
                decimal p_31 = szczegoly.P_31 != null ? decimal.Parse(szczegoly.P_31) : decimal.Zero;
                decimal p_32 = szczegoly.P_32 != null ? decimal.Parse(szczegoly.P_32) : decimal.Zero;
                decimal p_33 = szczegoly.P_33 != null ? decimal.Parse(szczegoly.P_33) : decimal.Zero;
                decimal p_34 = szczegoly.P_34 != null ? decimal.Parse(szczegoly.P_34) : decimal.Zero;
                decimal p_35 = szczegoly.P_35 != null ? decimal.Parse(szczegoly.P_35) : decimal.Zero;
                decimal p_36 = szczegoly.P_36 != null ? decimal.Parse(szczegoly.P_36) : decimal.Zero;
                decimal p_37 = szczegoly.P_37 != null ? decimal.Parse(szczegoly.P_37) : decimal.Zero;
                decimal p_38 = szczegoly.P_38 != null ? decimal.Parse(szczegoly.P_38) : decimal.Zero;
                decimal p_39 = szczegoly.P_39 != null ? decimal.Parse(szczegoly.P_39) : decimal.Zero;
                decimal p_40 = szczegoly.P_40 != null ? decimal.Parse(szczegoly.P_40) : decimal.Zero;
                decimal p_41 = szczegoly.P_41 != null ? decimal.Parse(szczegoly.P_41) : decimal.Zero;
                decimal p_42 = szczegoly.P_42 != null ? decimal.Parse(szczegoly.P_42) : decimal.Zero;
                decimal p_43 = szczegoly.P_43 != null ? decimal.Parse(szczegoly.P_43) : decimal.Zero;
                decimal p_44 = szczegoly.P_44 != null ? decimal.Parse(szczegoly.P_44) : decimal.Zero;
                decimal p_45 = szczegoly.P_45 != null ? decimal.Parse(szczegoly.P_45) : decimal.Zero;
                decimal p_46 = szczegoly.P_46 != null ? decimal.Parse(szczegoly.P_46) : decimal.Zero;
                decimal p_47 = szczegoly.P_47 != null ? decimal.Parse(szczegoly.P_47) : decimal.Zero;
                decimal p_48 = szczegoly.P_48 != null ? decimal.Parse(szczegoly.P_48) : decimal.Zero;
                decimal p_49 = szczegoly.P_49 != null ? decimal.Parse(szczegoly.P_49) : decimal.Zero;
                decimal p_50 = szczegoly.P_50 != null ? decimal.Parse(szczegoly.P_50) : decimal.Zero;
                decimal p_51 = szczegoly.P_51 != null ? decimal.Parse(szczegoly.P_51) : decimal.Zero;
                decimal p_52 = szczegoly.P_52 != null ? decimal.Parse(szczegoly.P_52) : decimal.Zero;
                decimal p_53 = szczegoly.P_53 != null ? decimal.Parse(szczegoly.P_53) : decimal.Zero;
                decimal p_54 = szczegoly.P_54 != null ? decimal.Parse(szczegoly.P_54) : decimal.Zero;
                decimal p_55 = szczegoly.P_55 != null ? decimal.Parse(szczegoly.P_55) : decimal.Zero;
                decimal p_56 = szczegoly.P_56 != null ? decimal.Parse(szczegoly.P_56) : decimal.Zero;
                decimal p_57 = szczegoly.P_57 != null ? decimal.Parse(szczegoly.P_57) : decimal.Zero;
                decimal p_58 = szczegoly.P_58 != null ? decimal.Parse(szczegoly.P_58) : decimal.Zero;
                decimal p_59 = szczegoly.P_59 != null ? decimal.Parse(szczegoly.P_59) : decimal.Zero;
                decimal p_60 = szczegoly.P_60 != null ? decimal.Parse(szczegoly.P_60) : decimal.Zero;
                decimal p_61 = szczegoly.P_61 != null ? decimal.Parse(szczegoly.P_61) : decimal.Zero;
                decimal p_62 = szczegoly.P_62 != null ? decimal.Parse(szczegoly.P_62) : decimal.Zero;
                decimal p_63 = szczegoly.P_63 != null ? decimal.Parse(szczegoly.P_63) : decimal.Zero;
                decimal p_64 = szczegoly.P_64 != null ? decimal.Parse(szczegoly.P_64) : decimal.Zero;
                decimal p_65 = szczegoly.P_65 != null ? decimal.Parse(szczegoly.P_65) : decimal.Zero;
                decimal p_66 = szczegoly.P_66 != null ? decimal.Parse(szczegoly.P_66) : decimal.Zero;
                decimal p_67 = szczegoly.P_67 != null ? decimal.Parse(szczegoly.P_67) : decimal.Zero;
                decimal p_68 = szczegoly.P_68 != null ? decimal.Parse(szczegoly.P_68) : decimal.Zero;
                decimal p_69 = szczegoly.P_69 != null ? decimal.Parse(szczegoly.P_69) : decimal.Zero;
                decimal p_70 = szczegoly.P_70 != null ? decimal.Parse(szczegoly.P_70) : decimal.Zero;
                decimal p_71 = szczegoly.P_71 != null ? decimal.Parse(szczegoly.P_71) : decimal.Zero;
                decimal p_72 = szczegoly.P_72 != null ? decimal.Parse(szczegoly.P_72) : decimal.Zero;
                decimal p_73 = szczegoly.P_73 != null ? decimal.Parse(szczegoly.P_73) : decimal.Zero;
                decimal p_74 = szczegoly.P_74 != null ? decimal.Parse(szczegoly.P_74) : decimal.Zero;
                decimal p_75 = szczegoly.P_75 != null ? decimal.Parse(szczegoly.P_75) : decimal.Zero;
                decimal p_76 = szczegoly.P_76 != null ? decimal.Parse(szczegoly.P_76) : decimal.Zero;
                decimal p_77 = szczegoly.P_77 != null ? decimal.Parse(szczegoly.P_77) : decimal.Zero;
                decimal p_78 = szczegoly.P_78 != null ? decimal.Parse(szczegoly.P_78) : decimal.Zero;
                decimal p_79 = szczegoly.P_79 != null ? decimal.Parse(szczegoly.P_79) : decimal.Zero;
                decimal p_80 = szczegoly.P_80 != null ? decimal.Parse(szczegoly.P_80) : decimal.Zero;
                // Flagged decimal positions count only when their Specified flag is set. A stored
                // value with the flag cleared contributes zero: P_81 = 500 with P_81Specified
                // false adds nothing to P_177.
                decimal p_81 = szczegoly.P_81Specified ? szczegoly.P_81 : decimal.Zero;
                decimal p_82 = szczegoly.P_82Specified ? szczegoly.P_82 : decimal.Zero;
                decimal p_83 = szczegoly.P_83Specified ? szczegoly.P_83 : decimal.Zero;
                decimal p_84 = szczegoly.P_84Specified ? szczegoly.P_84 : decimal.Zero;
                decimal p_85 = szczegoly.P_85Specified ? szczegoly.P_85 : decimal.Zero;
                decimal p_86 = szczegoly.P_86Specified ? szczegoly.P_86 : decimal.Zero;
                decimal p_87 = szczegoly.P_87Specified ? szczegoly.P_87 : decimal.Zero;
                decimal p_88 = szczegoly.P_88Specified ? szczegoly.P_88 : decimal.Zero;
                decimal p_89 = szczegoly.P_89Specified ? szczegoly.P_89 : decimal.Zero;
                decimal p_90 = szczegoly.P_90Specified ? szczegoly.P_90 : decimal.Zero;
                decimal p_91 = szczegoly.P_91Specified ? szczegoly.P_91 : decimal.Zero;
                decimal p_92 = szczegoly.P_92Specified ? szczegoly.P_92 : decimal.Zero;
                decimal p_93 = szczegoly.P_93Specified ? szczegoly.P_93 : decimal.Zero;
                decimal p_94 = szczegoly.P_94Specified ? szczegoly.P_94 : decimal.Zero;
                decimal p_95 = szczegoly.P_95Specified ? szczegoly.P_95 : decimal.Zero;
                decimal p_96 = szczegoly.P_96Specified ? szczegoly.P_96 : decimal.Zero;
                decimal p_97 = szczegoly.P_97Specified ? szczegoly.P_97 : decimal.Zero;
                decimal p_98 = szczegoly.P_98Specified ? szczegoly.P_98 : decimal.Zero;
                decimal p_99 = szczegoly.P_99Specified ? szczegoly.P_99 : decimal.Zero;
                decimal p_100 = szczegoly.P_100Specified ? szczegoly.P_100 : decimal.Zero;
                decimal p_101 = szczegoly.P_101Specified ? szczegoly.P_101 : decimal.Zero;
                decimal p_102 = szczegoly.P_102Specified ? szczegoly.P_102 : decimal.Zero;
                decimal p_103 = szczegoly.P_103Specified ? szczegoly.P_103 : decimal.Zero;
                decimal p_104 = szczegoly.P_104Specified ? szczegoly.P_104 : decimal.Zero;
                decimal p_105 = szczegoly.P_105 != null ? decimal.Parse(szczegoly.P_105) : decimal.Zero;
                decimal p_106 = szczegoly.P_106 != null ? decimal.Parse(szczegoly.P_106) : decimal.Zero;
                decimal p_107 = szczegoly.P_107 != null ? decimal.Parse(szczegoly.P_107) : decimal.Zero;
                decimal p_108 = szczegoly.P_108 != null ? decimal.Parse(szczegoly.P_108) : decimal.Zero;
                decimal p_109 = szczegoly.P_109 != null ? decimal.Parse(szczegoly.P_109) : decimal.Zero;
                decimal p_110 = szczegoly.P_110 != null ? decimal.Parse(szczegoly.P_110) : decimal.Zero;
                decimal p_111 = szczegoly.P_111 != null ? decimal.Parse(szczegoly.P_111) : decimal.Zero;
                decimal p_112 = szczegoly.P_112 != null ? decimal.Parse(szczegoly.P_112) : decimal.Zero;
                decimal p_113 = szczegoly.P_113 != null ? decimal.Parse(szczegoly.P_113) : decimal.Zero;
                decimal p_114 = szczegoly.P_114 != null ? decimal.Parse(szczegoly.P_114) : decimal.Zero;
                decimal p_115 = szczegoly.P_115 != null ? decimal.Parse(szczegoly.P_115) : decimal.Zero;
                decimal p_116 = szczegoly.P_116 != null ? decimal.Parse(szczegoly.P_116) : decimal.Zero;
                decimal p_117 = szczegoly.P_117 != null ? decimal.Parse(szczegoly.P_117) : decimal.Zero;
                decimal p_118 = szczegoly.P_118 != null ? decimal.Parse(szczegoly.P_118) : decimal.Zero;
                decimal p_119 = szczegoly.P_119 != null ? decimal.Parse(szczegoly.P_119) : decimal.Zero;
                decimal p_120 = szczegoly.P_120 != null ? decimal.Parse(szczegoly.P_120) : decimal.Zero;
                decimal p_121 = szczegoly.P_121 != null ? decimal.Parse(szczegoly.P_121) : decimal.Zero;
                decimal p_122 = szczegoly.P_122 != null ? decimal.Parse(szczegoly.P_122) : decimal.Zero;
                decimal p_123 = szczegoly.P_123 != null ? decimal.Parse(szczegoly.P_123) : decimal.Zero;
                decimal p_124 = szczegoly.P_124 != null ? decimal.Parse(szczegoly.P_124) : decimal.Zero;
                decimal p_125 = szczegoly.P_125 != null ? decimal.Parse(szczegoly.P_125) : decimal.Zero;
                decimal p_126 = szczegoly.P_126 != null ? decimal.Parse(szczegoly.P_126) : decimal.Zero;
                decimal p_127 = szczegoly.P_127 != null ? decimal.Parse(szczegoly.P_127) : decimal.Zero;
                decimal p_128 = szczegoly.P_128 != null ? decimal.Parse(szczegoly.P_128) : decimal.Zero;
                decimal p_129 = szczegoly.P_129 != null ? decimal.Parse(szczegoly.P_129) : decimal.Zero;
                decimal p_130 = szczegoly.P_130 != null ? decimal.Parse(szczegoly.P_130) : decimal.Zero;
                decimal p_131 = szczegoly.P_131 != null ? decimal.Parse(szczegoly.P_131) : decimal.Zero;
                decimal p_132 = szczegoly.P_132 != null ? decimal.Parse(szczegoly.P_132) : decimal.Zero;
                decimal p_133 = szczegoly.P_133 != null ? decimal.Parse(szczegoly.P_133) : decimal.Zero;
                decimal p_134 = szczegoly.P_134 != null ? decimal.Parse(szczegoly.P_134) : decimal.Zero;
                decimal p_135 = szczegoly.P_135 != null ? decimal.Parse(szczegoly.P_135) : decimal.Zero;
                decimal p_136 = szczegoly.P_136 != null ? decimal.Parse(szczegoly.P_136) : decimal.Zero;
                decimal p_137 = szczegoly.P_137 != null ? decimal.Parse(szczegoly.P_137) : decimal.Zero;
                decimal p_138 = szczegoly.P_138 != null ? decimal.Parse(szczegoly.P_138) : decimal.Zero;
                decimal p_139 = szczegoly.P_139 != null ? decimal.Parse(szczegoly.P_139) : decimal.Zero;
                decimal p_140 = szczegoly.P_140 != null ? decimal.Parse(szczegoly.P_140) : decimal.Zero;
                decimal p_141 = szczegoly.P_141 != null ? decimal.Parse(szczegoly.P_141) : decimal.Zero;
                decimal p_142 = szczegoly.P_142 != null ? decimal.Parse(szczegoly.P_142) : decimal.Zero;
                decimal p_143 = szczegoly.P_143 != null ? decimal.Parse(szczegoly.P_143) : decimal.Zero;
                decimal p_144 = szczegoly.P_144 != null ? decimal.Parse(szczegoly.P_144) : decimal.Zero;
                decimal p_145 = szczegoly.P_145 != null ? decimal.Parse(szczegoly.P_145) : decimal.Zero;
                decimal p_146 = szczegoly.P_146 != null ? decimal.Parse(szczegoly.P_146) : decimal.Zero;
                decimal p_147 = szczegoly.P_147 != null ? decimal.Parse(szczegoly.P_147) : decimal.Zero;
                decimal p_148 = szczegoly.P_148 != null ? decimal.Parse(szczegoly.P_148) : decimal.Zero;
                decimal p_149 = szczegoly.P_149 != null ? decimal.Parse(szczegoly.P_149) : decimal.Zero;
                decimal p_150 = szczegoly.P_150 != null ? decimal.Parse(szczegoly.P_150) : decimal.Zero;
                decimal p_151 = szczegoly.P_151 != null ? decimal.Parse(szczegoly.P_151) : decimal.Zero;
                decimal p_152 = szczegoly.P_152 != null ? decimal.Parse(szczegoly.P_152) : decimal.Zero;
                decimal p_153 = szczegoly.P_153 != null ? decimal.Parse(szczegoly.P_153) : decimal.Zero;
                decimal p_154 = szczegoly.P_154 != null ? decimal.Parse(szczegoly.P_154) : decimal.Zero;
                decimal p_155 = szczegoly.P_155 != null ? decimal.Parse(szczegoly.P_155) : decimal.Zero;
                decimal p_156 = szczegoly.P_156 != null ? decimal.Parse(szczegoly.P_156) : decimal.Zero;
                decimal p_157 = szczegoly.P_157 != null ? decimal.Parse(szczegoly.P_157) : decimal.Zero;
                decimal p_158 = szczegoly.P_158 != null ? decimal.Parse(szczegoly.P_158) : decimal.Zero;
                decimal p_159 = szczegoly.P_159 != null ? decimal.Parse(szczegoly.P_159) : decimal.Zero;
                decimal p_160 = szczegoly.P_160 != null ? decimal.Parse(szczegoly.P_160) : decimal.Zero;
                decimal p_161 = szczegoly.P_161 != null ? decimal.Parse(szczegoly.P_161) : decimal.Zero;
                decimal p_162 = szczegoly.P_162 != null ? decimal.Parse(szczegoly.P_162) : decimal.Zero;
                decimal p_163 = szczegoly.P_163 != null ? decimal.Parse(szczegoly.P_163) : decimal.Zero;
                decimal p_164 = szczegoly.P_164 != null ? decimal.Parse(szczegoly.P_164) : decimal.Zero;
                decimal p_165 = szczegoly.P_165 != null ? decimal.Parse(szczegoly.P_165) : decimal.Zero;
                decimal p_166 = szczegoly.P_166 != null ? decimal.Parse(szczegoly.P_166) : decimal.Zero;
                decimal p_167 = szczegoly.P_167 != null ? decimal.Parse(szczegoly.P_167) : decimal.Zero;
                decimal p_168 = szczegoly.P_168 != null ? decimal.Parse(szczegoly.P_168) : decimal.Zero;
                decimal p_169 = szczegoly.P_169 != null ? decimal.Parse(szczegoly.P_169) : decimal.Zero;
                decimal p_170 = szczegoly.P_170 != null ? decimal.Parse(szczegoly.P_170) : decimal.Zero;
                decimal p_171 = szczegoly.P_171 != null ? decimal.Parse(szczegoly.P_171) : decimal.Zero;
                decimal p_172 = szczegoly.P_172 != null ? decimal.Parse(szczegoly.P_172) : decimal.Zero;
                decimal p_173 = szczegoly.P_173 != null ? decimal.Parse(szczegoly.P_173) : decimal.Zero;
                decimal p_174 = szczegoly.P_174 != null ? decimal.Parse(szczegoly.P_174) : decimal.Zero;
                decimal p_175 = szczegoly.P_175 != null ? decimal.Parse(szczegoly.P_175) : decimal.Zero;
                decimal p_176 = szczegoly.P_176 != null ? decimal.Parse(szczegoly.P_176) : decimal.Zero;
                // P_189–P_200 are read for the subtraction step. P_177–P_188 and P_201–P_212 are
                // not read at all, because they are outputs and are recomputed below.
                decimal p_189 = szczegoly.P_189 != null ? decimal.Parse(szczegoly.P_189) : decimal.Zero;
                decimal p_190 = szczegoly.P_190 != null ? decimal.Parse(szczegoly.P_190) : decimal.Zero;
                decimal p_191 = szczegoly.P_191 != null ? decimal.Parse(szczegoly.P_191) : decimal.Zero;
                decimal p_192 = szczegoly.P_192 != null ? decimal.Parse(szczegoly.P_192) : decimal.Zero;
                decimal p_193 = szczegoly.P_193 != null ? decimal.Parse(szczegoly.P_193) : decimal.Zero;
                decimal p_194 = szczegoly.P_194 != null ? decimal.Parse(szczegoly.P_194) : decimal.Zero;
                decimal p_195 = szczegoly.P_195 != null ? decimal.Parse(szczegoly.P_195) : decimal.Zero;
                decimal p_196 = szczegoly.P_196 != null ? decimal.Parse(szczegoly.P_196) : decimal.Zero;
                decimal p_197 = szczegoly.P_197 != null ? decimal.Parse(szczegoly.P_197) : decimal.Zero;
                decimal p_198 = szczegoly.P_198 != null ? decimal.Parse(szczegoly.P_198) : decimal.Zero;
                decimal p_199 = szczegoly.P_199 != null ? decimal.Parse(szczegoly.P_199) : decimal.Zero;
                decimal p_200 = szczegoly.P_200 != null ? decimal.Parse(szczegoly.P_200) : decimal.Zero;


                // Each of the twelve totals adds the same column from fourteen groups of twelve
                // positions. P_177 takes the first slot of every group (P_9, P_21, P_33 … P_165,
                // stepping by 12), P_178 the second, and so on up to P_188. Math.Max clamps a
                // negative sum to zero. For example, P_9 = 100, P_21 = 50 and P_33 = -200 with the
                // rest empty sum to -50, so p_177 becomes 0.
                decimal p_177 = Math.Max(p_9 + p_21 + p_33 + p_45 + p_57 + p_69 + p_81 + p_93 + p_105 + p_117 + p_129 + p_141 + p_153 + p_165, decimal.Zero);
                // A total of zero is left out of the XML by clearing Specified. The local p_177
                // still holds 0 and is used for the net amount below, so the net row is 0 as well.
                if (p_177 > decimal.Zero)
                {
                    // The value and the flag are set together so that a positive total is both
                    // stored and marked as present. With P_9 = 100 and P_21 = 50 as the only
                    // entries, P_177 becomes 150 and its flag is true.
                    szczegoly.P_177 = p_177;
                    szczegoly.P_177Specified = true;
                }
                else
                {
                    // Only the flag is cleared. The property keeps any earlier value, such as one
                    // copied from "P177" or one present in deserialized XML, but it is marked
                    // absent.
                    szczegoly.P_177Specified = false;
                }

                // The second column runs from P_10 to P_166. Its flagged decimals, P_82 and P_94,
                // keep their fractions while the text positions are whole, so P_10 = 30 with P_82
                // = 20.5 gives 50.5.
                decimal p_178 = Math.Max(p_10 + p_22 + p_34 + p_46 + p_58 + p_70 + p_82 + p_94 + p_106 + p_118 + p_130 + p_142 + p_154 + p_166, decimal.Zero);
                if (p_178 > decimal.Zero)
                {
                    szczegoly.P_178 = p_178;
                    szczegoly.P_178Specified = true;
                }
                else
                {
                    szczegoly.P_178Specified = false;
                }

                // The third column runs from P_11 to P_167. Empty groups add zero, so if only
                // P_131 = 40 is entered, p_179 is 40 and its flag is set.
                decimal p_179 = Math.Max(p_11 + p_23 + p_35 + p_47 + p_59 + p_71 + p_83 + p_95 + p_107 + p_119 + p_131 + p_143 + p_155 + p_167, decimal.Zero);
                if (p_179 > decimal.Zero)
                {
                    szczegoly.P_179 = p_179;
                    szczegoly.P_179Specified = true;
                }
                else
                {
                    szczegoly.P_179Specified = false;
                }

                // The fourth column runs from P_12 to P_168. Clamping happens only after all
                // fourteen terms are added, so a negative entry can cancel positives in other
                // groups: P_12 = 70 with P_24 = -30 gives 40, not 70.
                decimal p_180 = Math.Max(p_12 + p_24 + p_36 + p_48 + p_60 + p_72 + p_84 + p_96 + p_108 + p_120 + p_132 + p_144 + p_156 + p_168, decimal.Zero);
                if (p_180 > decimal.Zero)
                {
                    szczegoly.P_180 = p_180;
                    szczegoly.P_180Specified = true;
                }
                else
                {
                    szczegoly.P_180Specified = false;
                }

                // The fifth column runs from P_13 to P_169. The check below uses the clamped
                // value, so a sum of exactly zero and a negative sum both end with P_181Specified
                // false.
                decimal p_181 = Math.Max(p_13 + p_25 + p_37 + p_49 + p_61 + p_73 + p_85 + p_97 + p_109 + p_121 + p_133 + p_145 + p_157 + p_169, decimal.Zero);
                if (p_181 > decimal.Zero)
                {
                    szczegoly.P_181 = p_181;
                    szczegoly.P_181Specified = true;
                }
                else
                {
                    szczegoly.P_181Specified = false;
                }

                // The sixth column runs from P_14 to P_170, with P_86 and P_98 as its flagged
                // decimals. For example, P_14 = 10 with P_86 = 12.25 gives 22.25.
                decimal p_182 = Math.Max(p_14 + p_26 + p_38 + p_50 + p_62 + p_74 + p_86 + p_98 + p_110 + p_122 + p_134 + p_146 + p_158 + p_170, decimal.Zero);
                if (p_182 > decimal.Zero)
                {
                    szczegoly.P_182 = p_182;
                    szczegoly.P_182Specified = true;
                }
                else
                {
                    szczegoly.P_182Specified = false;
                }

                // The seventh column runs from P_15 to P_171. The clamped local, not the property,
                // feeds p_207 below.
                decimal p_183 = Math.Max(p_15 + p_27 + p_39 + p_51 + p_63 + p_75 + p_87 + p_99 + p_111 + p_123 + p_135 + p_147 + p_159 + p_171, decimal.Zero);
                if (p_183 > decimal.Zero)
                {
                    szczegoly.P_183 = p_183;
                    szczegoly.P_183Specified = true;
                }
                else
                {
                    szczegoly.P_183Specified = false;
                }

                // The eighth column runs from P_16 to P_172. Its flagged decimals are P_88 and
                // P_100, and the result feeds p_208.
                decimal p_184 = Math.Max(p_16 + p_28 + p_40 + p_52 + p_64 + p_76 + p_88 + p_100 + p_112 + p_124 + p_136 + p_148 + p_160 + p_172, decimal.Zero);
                if (p_184 > decimal.Zero)
                {
                    szczegoly.P_184 = p_184;
                    szczegoly.P_184Specified = true;
                }
                else
                {
                    szczegoly.P_184Specified = false;
                }

                // The ninth column runs from P_17 to P_173. Its flagged decimals are P_89 and
                // P_101, and the result feeds p_209.
                decimal p_185 = Math.Max(p_17 + p_29 + p_41 + p_53 + p_65 + p_77 + p_89 + p_101 + p_113 + p_125 + p_137 + p_149 + p_161 + p_173, decimal.Zero);
                if (p_185 > decimal.Zero)
                {
                    szczegoly.P_185 = p_185;
                    szczegoly.P_185Specified = true;
                }
                else
                {
                    szczegoly.P_185Specified = false;
                }

                // The tenth column runs from P_18 to P_174. Its flagged decimals are P_90 and
                // P_102, and the result feeds p_210.
                decimal p_186 = Math.Max(p_18 + p_30 + p_42 + p_54 + p_66 + p_78 + p_90 + p_102 + p_114 + p_126 + p_138 + p_150 + p_162 + p_174, decimal.Zero);
                if (p_186 > decimal.Zero)
                {
                    szczegoly.P_186 = p_186;
                    szczegoly.P_186Specified = true;
                }
                else
                {
                    szczegoly.P_186Specified = false;
                }

                // The eleventh column runs from P_19 to P_175. Its flagged decimals are P_91 and
                // P_103, and the result feeds p_211.
                decimal p_187 = Math.Max(p_19 + p_31 + p_43 + p_55 + p_67 + p_79 + p_91 + p_103 + p_115 + p_127 + p_139 + p_151 + p_163 + p_175, decimal.Zero);
                if (p_187 > decimal.Zero)
                {
                    szczegoly.P_187 = p_187;
                    szczegoly.P_187Specified = true;
                }
                else
                {
                    szczegoly.P_187Specified = false;
                }

                // The twelfth column takes the last slot of every group, from P_20 to P_176.
                // Adding a new group of positions would mean adding one term to each of the twelve
                // sums.
                decimal p_188 = Math.Max(p_20 + p_32 + p_44 + p_56 + p_68 + p_80 + p_92 + p_104 + p_116 + p_128 + p_140 + p_152 + p_164 + p_176, decimal.Zero);
                if (p_188 > decimal.Zero)
                {
                    szczegoly.P_188 = p_188;
                    szczegoly.P_188Specified = true;
                }
                else
                {
                    szczegoly.P_188Specified = false;
                }

                // Each net amount is its local total minus its deduction, clamped at zero: p_201 =
                // max(p_177 - p_189, 0). A total of 150 with P_189 = 40 gives 110, and with P_189
                // = 200 it gives 0 rather than -50. Unlike the totals, P_201–P_212 are assigned
                // even when the result is zero, and no Specified flag is touched.
                decimal p_201 = Math.Max(p_177 - p_189, decimal.Zero);
                szczegoly.P_201 = p_201;

                // Pairs total p_178 with deduction P_190. A total of 50.5 with P_190 = 20 gives
                // 30.5, so fractional amounts from flagged positions carry through to the net.
                decimal p_202 = Math.Max(p_178 - p_190, decimal.Zero);
                szczegoly.P_202 = p_202;

                // Pairs total p_179 with deduction P_191. When the total was clamped to 0, any
                // positive deduction also yields 0.
                decimal p_203 = Math.Max(p_179 - p_191, decimal.Zero);
                szczegoly.P_203 = p_203;

                // Pairs total p_180 with deduction P_192. A total of 40 with P_192 = 40 gives
                // exactly 0.
                decimal p_204 = Math.Max(p_180 - p_192, decimal.Zero);
                szczegoly.P_204 = p_204;

                // Pairs total p_181 with deduction P_193, and the result is stored even when it is
                // zero.
                decimal p_205 = Math.Max(p_181 - p_193, decimal.Zero);
                szczegoly.P_205 = p_205;

                // Pairs total p_182 with deduction P_194. A total of 22.25 with P_194 = 2 gives
                // 20.25.
                decimal p_206 = Math.Max(p_182 - p_194, decimal.Zero);
                szczegoly.P_206 = p_206;

                // Pairs total p_183 with deduction P_195. A negative deduction raises the net, so
                // 100 - (-5) gives 105.
                decimal p_207 = Math.Max(p_183 - p_195, decimal.Zero);
                szczegoly.P_207 = p_207;

                // Pairs total p_184 with deduction P_196, using the same clamp at zero.
                decimal p_208 = Math.Max(p_184 - p_196, decimal.Zero);
                szczegoly.P_208 = p_208;

                // Pairs total p_185 with deduction P_197, using the same clamp at zero.
                decimal p_209 = Math.Max(p_185 - p_197, decimal.Zero);
                szczegoly.P_209 = p_209;

                // Pairs total p_186 with deduction P_198, using the same clamp at zero.
                decimal p_210 = Math.Max(p_186 - p_198, decimal.Zero);
                szczegoly.P_210 = p_210;

                // Pairs total p_187 with deduction P_199, using the same clamp at zero.
                decimal p_211 = Math.Max(p_187 - p_199, decimal.Zero);
                szczegoly.P_211 = p_211;

                // Pairs the last total, p_188, with deduction P_200. Across all twelve pairs, each
                // deduction is twelve above its total and each net amount is twenty-four above it.
                decimal p_212 = Math.Max(p_188 - p_200, decimal.Zero);
                szczegoly.P_212 = p_212;
            }
        }
    }
}
