/*
 * Turns a dictionary of field codes and their text values into a Deklaracja and serializes it to
 * an XmlDocument, or recomputes the totals of a declaration that is already XML. Construct stores
 * the dictionary in a field that every GetValue call reads. It then builds Naglowek, Podmiot1 and
 * PozycjeSzczegolowe in that order and may attach a Zalacznik_ORDZU. Last, SumUpFields overwrites
 * the computed positions from the parsed input positions. The XmlDocument overload of SumUpFields
 * deserializes, runs the same arithmetic and serializes again, and never touches the dictionary.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.TaxDeclarationForms.Pit4R_11
{
    /// <summary>
    /// An instance is tied to one form type through its converter. The input dictionary lives in a
    /// field rather than being passed down, so the private builders only work during or after a
    /// Construct call, and each new Construct replaces the inputs the builders see.
    /// </summary>
    internal class DeclarationConstructor
    {
        /// <summary>
        /// Both helpers are created once and reused by every later Construct and SumUpFields call.
        /// formType only reaches the converter, which decides how each named field's text becomes a
        /// typed value.
        /// </summary>
        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {          
            valueConverter = new ValueDataTypeConverter(formType);
            xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        ValueDataTypeConverter valueConverter;
        /// <summary>
        /// Set by Construct and read by both GetValue overloads. It stays null until the first
        /// Construct, so a builder called before then would throw a NullReferenceException on
        /// TryGetValue.
        /// </summary>
        Dictionary<string, string> taxDeclarationFields;
        /// <summary>
        /// Used in both directions: Create with a Deklaracja returns an XmlDocument, and Create
        /// with an XmlDocument returns a Deklaracja. That pair is what lets SumUpFields round-trip
        /// a document.
        /// </summary>
        XmlCreator<Deklaracja> xmlCreator;

        /// <summary>
        /// Keys are field codes such as "P004", and any key may be absent, in which case each
        /// lookup falls back to its own default. The returned XML has Pouczenia set to 1 and
        /// already holds the computed totals.
        /// </summary>
        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            // This must come first: every builder below reads through GetValue, which looks keys
            // up in this field.
            this.taxDeclarationFields = taxDeclarationFields;
            Deklaracja decl = new Deklaracja();

            // Naglowek has to be built before the attachment check below, because that check reads
            // decl.Naglowek.CelZlozenia.Value.
            decl.Naglowek = Naglowek();
            decl.Podmiot1 = Podmiot1();
            decl.PozycjeSzczegolowe = PozycjeSzczegolowe();

            // The attachment is added only when CelZlozenia is 2 and PZ1013 holds non-empty text.
            // For example, P006 "2" with PZ1013 missing leaves Zalaczniki unset. If P006 failed
            // the sbyte conversion, the check compares whatever value the new object started with.
            if (decl.Naglowek.CelZlozenia.Value == 2
                && !String.IsNullOrEmpty(GetValue<string>("PZ1013")))
            {
                decl.Zalaczniki = new DeklaracjaZalaczniki();
                decl.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();
            }

            // A fixed value set on every declaration built here. The XmlDocument path of
            // SumUpFields does not set it.
            decl.Pouczenia = 1;

            // This runs after PozycjeSzczegolowe because it parses the position strings set there.
            // It then overwrites P_70 to P_81, P_122 to P_133 and P_146 to P_157, so values the
            // dictionary supplied for those codes are replaced by computed ones.
            SumUpFields(decl);

            return xmlCreator.Create(decl);
        }


        /// <summary>
        /// Recomputes totals for a declaration given as XML: deserialize, apply the same arithmetic
        /// as Construct, then serialize again. It never reads taxDeclarationFields, so it works on
        /// an instance that has never run Construct. Positions not touched by the arithmetic pass
        /// through as the deserializer produced them.
        /// </summary>
        public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
        {
            Deklaracja decl = xmlCreator.Create(xmlDeclaration);

            SumUpFields(decl);

            return xmlCreator.Create(decl);
        }

        /// <summary>
        /// A missing key leaves str null, because TryGetValue sets the out value to default. The
        /// converter therefore receives null and alone decides the result. Unlike the overload
        /// below, this one gives it no fallback value.
        /// </summary>
        T GetValue<T>(string fieldName)
        {
            string str = null;
            taxDeclarationFields.TryGetValue(fieldName, out str);

            return valueConverter.GetValue<T>(fieldName, str);
        }

        /// <summary>
        /// Same lookup, but defaultValue is handed to the converter. Most builders use this
        /// overload, so an absent field turns into null or a set default such as 1.
        /// </summary>
        T GetValue<T>(string fieldName, T defaultValue)
        {
            string str = null;
            taxDeclarationFields.TryGetValue(fieldName, out str);

            return valueConverter.GetValue<T>(fieldName, str, defaultValue);
        }

        /// <summary>
        /// KodFormularza comes from a fresh object and WariantFormularza is fixed at 11. Only Rok,
        /// KodUrzedu and CelZlozenia are taken from the input.
        /// </summary>
        TNaglowek Naglowek()
        {
            TNaglowek head = new TNaglowek();
            head.KodFormularza = KodFormularza();
            head.WariantFormularza = 11;
            // When P004 is missing, the default is the current clock year minus one. The resulting
            // int is stored as text.
            head.Rok = GetValue<int>("P004", DateTime.Now.Year - 1).ToString();
            // The P005 text is matched against TKodUS member names, with an "Item" prefix added
            // unless it is already there. For example, "1471" becomes "Item1471" before
            // Enum.Parse, while "Item1471" is used as is.
            string isKodUrzedu = GetValue<string>("P005", "");
            // Enum.Parse is case-sensitive here and throws on text that matches no member. The
            // catch swallows that, so KodUrzedu keeps the value a new TNaglowek starts with and an
            // unknown code does not stop the build.
            try
            {
                if (!isKodUrzedu.StartsWith("Item"))
                {
                    isKodUrzedu = "Item" + isKodUrzedu;
                }
                head.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), isKodUrzedu);
            }
            catch 
            {
            }
            // CelZlozenia is read last. Its value is what Construct later compares with 2 to
            // decide on the attachment.
            head.CelZlozenia = CelZlozenia();

            return head;

        }

        /// <summary>
        /// The P008 value, defaulting to 1, picks what fills podmiot1.Item. A value of 1 (or a
        /// missing key) calls IdentyfikatorOsobyNiefizycznej, 2 calls IdentyfikatorOsobyFizycznej,
        /// and any other number leaves Item as a new object has it.
        /// </summary>
        DeklaracjaPodmiot1 Podmiot1()
        {
            DeklaracjaPodmiot1 podmiot1 = new DeklaracjaPodmiot1();
            int p007;
            p007 = GetValue<int>("P008", 1);

            if (p007 == 1)
            {
                podmiot1.Item = IdentyfikatorOsobyNiefizycznej();
            }
            else if (p007 == 2)
            {
                podmiot1.Item = IdentyfikatorOsobyFizycznej();
            }

            return podmiot1;
        }

        /// <summary>
        /// Copies detail fields one by one in four shapes. P007 and P159 to P164 are small ints
        /// with a Specified flag. P010 to P015 and P022 to P027 are ints stored as text. P016 to
        /// P021 and P028 to P157 are decimals cut to whole numbers and stored as text. P158 is
        /// copied as a string. A field whose lookup yields null leaves its property unset.
        /// </summary>
        DeklaracjaPozycjeSzczegolowe PozycjeSzczegolowe()
        {
            DeklaracjaPozycjeSzczegolowe poz = new DeklaracjaPozycjeSzczegolowe();

            // Two reused scratch variables: p010 holds each int? read and p016 each decimal? read,
            // whichever field code is being copied at the time.
            int? p010;
            decimal? p016;

            // P_7 is a value type, so P_7Specified is what marks it as present. Unlike the later
            // flagged fields, it is also set to false explicitly when P007 yields null.
            p010 = GetValue<int?>("P007", null);
            if (p010.HasValue)
                poz.P_7 = (sbyte)p010.Value;
            poz.P_7Specified = p010.HasValue;



            // Int fields are stored as their plain digits, for example 42 becomes "42". No
            // rounding is involved because the value is already whole.
            p010 = GetValue<int?>("P010", null);
            if (p010.HasValue)
                poz.P_10 = p010.Value.ToString();

            p010 = GetValue<int?>("P011", null);
            if (p010.HasValue)
                poz.P_11 = p010.Value.ToString();

            p010 = GetValue<int?>("P012", null);
            if (p010.HasValue)
                poz.P_12 = p010.Value.ToString();

            p010 = GetValue<int?>("P013", null);
            if (p010.HasValue)
                poz.P_13 = p010.Value.ToString();

            p010 = GetValue<int?>("P014", null);
            if (p010.HasValue)
                poz.P_14 = p010.Value.ToString();

            p010 = GetValue<int?>("P015", null);
            if (p010.HasValue)
                poz.P_15 = p010.Value.ToString();

            // The (int) cast truncates toward zero: 1234.99 becomes "1234" and -5.7 becomes "-5".
            // A value outside the int range throws OverflowException and ends Construct.
            p016 = GetValue<decimal?>("P016", null);
            if (p016.HasValue)
                poz.P_16 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P017", null);
            if (p016.HasValue)
                poz.P_17 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P018", null);
            if (p016.HasValue)
                poz.P_18 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P019", null);
            if (p016.HasValue)
                poz.P_19 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P020", null);
            if (p016.HasValue)
                poz.P_20 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P021", null);
            if (p016.HasValue)
                poz.P_21 = ((int)p016.Value).ToString();

            // P022 to P027 return to the int pattern used for P010 to P015, so fractional input is
            // not accepted here the way it is for the decimal fields.
            p010 = GetValue<int?>("P022", null);
            if (p010.HasValue)
                poz.P_22 = p010.Value.ToString();

            p010 = GetValue<int?>("P023", null);
            if (p010.HasValue)
                poz.P_23 = p010.Value.ToString();

            p010 = GetValue<int?>("P024", null);
            if (p010.HasValue)
                poz.P_24 = p010.Value.ToString();

            p010 = GetValue<int?>("P025", null);
            if (p010.HasValue)
                poz.P_25 = p010.Value.ToString();

            p010 = GetValue<int?>("P026", null);
            if (p010.HasValue)
                poz.P_26 = p010.Value.ToString();

            p010 = GetValue<int?>("P027", null);
            if (p010.HasValue)
                poz.P_27 = p010.Value.ToString();

            // From P028 on, every field up to P157 uses the truncating decimal pattern. That
            // includes the positions SumUpFields later recomputes.
            p016 = GetValue<decimal?>("P028", null);
            if (p016.HasValue)
                poz.P_28 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P029", null);
            if (p016.HasValue)
                poz.P_29 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P030", null);
            if (p016.HasValue)
                poz.P_30 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P031", null);
            if (p016.HasValue)
                poz.P_31 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P032", null);
            if (p016.HasValue)
                poz.P_32 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P033", null);
            if (p016.HasValue)
                poz.P_33 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P034", null);
            if (p016.HasValue)
                poz.P_34 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P035", null);
            if (p016.HasValue)
                poz.P_35 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P036", null);
            if (p016.HasValue)
                poz.P_36 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P037", null);
            if (p016.HasValue)
                poz.P_37 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P038", null);
            if (p016.HasValue)
                poz.P_38 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P039", null);
            if (p016.HasValue)
                poz.P_39 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P040", null);
            if (p016.HasValue)
                poz.P_40 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P041", null);
            if (p016.HasValue)
                poz.P_41 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P042", null);
            if (p016.HasValue)
                poz.P_42 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P043", null);
            if (p016.HasValue)
                poz.P_43 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P044", null);
            if (p016.HasValue)
                poz.P_44 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P045", null);
            if (p016.HasValue)
                poz.P_45 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P046", null);
            if (p016.HasValue)
                poz.P_46 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P047", null);
            if (p016.HasValue)
                poz.P_47 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P048", null);
            if (p016.HasValue)
                poz.P_48 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P049", null);
            if (p016.HasValue)
                poz.P_49 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P050", null);
            if (p016.HasValue)
                poz.P_50 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P051", null);
            if (p016.HasValue)
                poz.P_51 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P052", null);
            if (p016.HasValue)
                poz.P_52 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P053", null);
            if (p016.HasValue)
                poz.P_53 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P054", null);
            if (p016.HasValue)
                poz.P_54 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P055", null);
            if (p016.HasValue)
                poz.P_55 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P056", null);
            if (p016.HasValue)
                poz.P_56 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P057", null);
            if (p016.HasValue)
                poz.P_57 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P058", null);
            if (p016.HasValue)
                poz.P_58 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P059", null);
            if (p016.HasValue)
                poz.P_59 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P060", null);
            if (p016.HasValue)
                poz.P_60 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P061", null);
            if (p016.HasValue)
                poz.P_61 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P062", null);
            if (p016.HasValue)
                poz.P_62 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P063", null);
            if (p016.HasValue)
                poz.P_63 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P064", null);
            if (p016.HasValue)
                poz.P_64 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P065", null);
            if (p016.HasValue)
                poz.P_65 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P066", null);
            if (p016.HasValue)
                poz.P_66 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P067", null);
            if (p016.HasValue)
                poz.P_67 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P068", null);
            if (p016.HasValue)
                poz.P_68 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P069", null);
            if (p016.HasValue)
                poz.P_69 = ((int)p016.Value).ToString();

            // P_70 to P_81 are copied here but never read by SumUpFields, which replaces them with
            // its own sums. Input for these codes therefore never reaches the output of Construct.
            p016 = GetValue<decimal?>("P070", null);
            if (p016.HasValue)
                poz.P_70 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P071", null);
            if (p016.HasValue)
                poz.P_71 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P072", null);
            if (p016.HasValue)
                poz.P_72 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P073", null);
            if (p016.HasValue)
                poz.P_73 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P074", null);
            if (p016.HasValue)
                poz.P_74 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P075", null);
            if (p016.HasValue)
                poz.P_75 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P076", null);
            if (p016.HasValue)
                poz.P_76 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P077", null);
            if (p016.HasValue)
                poz.P_77 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P078", null);
            if (p016.HasValue)
                poz.P_78 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P079", null);
            if (p016.HasValue)
                poz.P_79 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P080", null);
            if (p016.HasValue)
                poz.P_80 = ((int)p016.Value).ToString();

            // P082 to P093 are read back by SumUpFields and subtracted in its second stage.
            p016 = GetValue<decimal?>("P081", null);
            if (p016.HasValue)
                poz.P_81 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P082", null);
            if (p016.HasValue)
                poz.P_82 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P083", null);
            if (p016.HasValue)
                poz.P_83 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P084", null);
            if (p016.HasValue)
                poz.P_84 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P085", null);
            if (p016.HasValue)
                poz.P_85 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P086", null);
            if (p016.HasValue)
                poz.P_86 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P087", null);
            if (p016.HasValue)
                poz.P_87 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P088", null);
            if (p016.HasValue)
                poz.P_88 = ((int)p016.Value).ToString();

            // P094 to P109 are added in SumUpFields' second stage. Only P106 to P109 of them join
            // the first four rows as a third added term.
            p016 = GetValue<decimal?>("P089", null);
            if (p016.HasValue)
                poz.P_89 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P090", null);
            if (p016.HasValue)
                poz.P_90 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P091", null);
            if (p016.HasValue)
                poz.P_91 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P092", null);
            if (p016.HasValue)
                poz.P_92 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P093", null);
            if (p016.HasValue)
                poz.P_93 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P094", null);
            if (p016.HasValue)
                poz.P_94 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P095", null);
            if (p016.HasValue)
                poz.P_95 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P096", null);
            if (p016.HasValue)
                poz.P_96 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P097", null);
            if (p016.HasValue)
                poz.P_97 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P098", null);
            if (p016.HasValue)
                poz.P_98 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P099", null);
            if (p016.HasValue)
                poz.P_99 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P100", null);
            if (p016.HasValue)
                poz.P_100 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P101", null);
            if (p016.HasValue)
                poz.P_101 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P102", null);
            if (p016.HasValue)
                poz.P_102 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P103", null);
            if (p016.HasValue)
                poz.P_103 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P104", null);
            if (p016.HasValue)
                poz.P_104 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P105", null);
            if (p016.HasValue)
                poz.P_105 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P106", null);
            if (p016.HasValue)
                poz.P_106 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P107", null);
            if (p016.HasValue)
                poz.P_107 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P108", null);
            if (p016.HasValue)
                poz.P_108 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P109", null);
            if (p016.HasValue)
                poz.P_109 = ((int)p016.Value).ToString();

            // P110 to P121 are subtracted in SumUpFields' second stage, next to P082 to P093.
            p016 = GetValue<decimal?>("P110", null);
            if (p016.HasValue)
                poz.P_110 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P111", null);
            if (p016.HasValue)
                poz.P_111 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P112", null);
            if (p016.HasValue)
                poz.P_112 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P113", null);
            if (p016.HasValue)
                poz.P_113 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P114", null);
            if (p016.HasValue)
                poz.P_114 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P115", null);
            if (p016.HasValue)
                poz.P_115 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P116", null);
            if (p016.HasValue)
                poz.P_116 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P117", null);
            if (p016.HasValue)
                poz.P_117 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P118", null);
            if (p016.HasValue)
                poz.P_118 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P119", null);
            if (p016.HasValue)
                poz.P_119 = ((int)p016.Value).ToString();

            // P_122 to P_133 are copied but then overwritten by SumUpFields' second stage.
            p016 = GetValue<decimal?>("P120", null);
            if (p016.HasValue)
                poz.P_120 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P121", null);
            if (p016.HasValue)
                poz.P_121 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P122", null);
            if (p016.HasValue)
                poz.P_122 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P123", null);
            if (p016.HasValue)
                poz.P_123 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P124", null);
            if (p016.HasValue)
                poz.P_124 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P125", null);
            if (p016.HasValue)
                poz.P_125 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P126", null);
            if (p016.HasValue)
                poz.P_126 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P127", null);
            if (p016.HasValue)
                poz.P_127 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P128", null);
            if (p016.HasValue)
                poz.P_128 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P129", null);
            if (p016.HasValue)
                poz.P_129 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P130", null);
            if (p016.HasValue)
                poz.P_130 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P131", null);
            if (p016.HasValue)
                poz.P_131 = ((int)p016.Value).ToString();

            // P134 to P145 are subtracted only in SumUpFields' third stage, each from the matching
            // P_122 to P_133 result.
            p016 = GetValue<decimal?>("P132", null);
            if (p016.HasValue)
                poz.P_132 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P133", null);
            if (p016.HasValue)
                poz.P_133 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P134", null);
            if (p016.HasValue)
                poz.P_134 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P135", null);
            if (p016.HasValue)
                poz.P_135 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P136", null);
            if (p016.HasValue)
                poz.P_136 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P137", null);
            if (p016.HasValue)
                poz.P_137 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P138", null);
            if (p016.HasValue)
                poz.P_138 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P139", null);
            if (p016.HasValue)
                poz.P_139 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P140", null);
            if (p016.HasValue)
                poz.P_140 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P141", null);
            if (p016.HasValue)
                poz.P_141 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P142", null);
            if (p016.HasValue)
                poz.P_142 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P143", null);
            if (p016.HasValue)
                poz.P_143 = ((int)p016.Value).ToString();

            // P_146 to P_157 are copied but then overwritten by SumUpFields' third stage.
            p016 = GetValue<decimal?>("P144", null);
            if (p016.HasValue)
                poz.P_144 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P145", null);
            if (p016.HasValue)
                poz.P_145 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P146", null);
            if (p016.HasValue)
                poz.P_146 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P147", null);
            if (p016.HasValue)
                poz.P_147 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P148", null);
            if (p016.HasValue)
                poz.P_148 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P149", null);
            if (p016.HasValue)
                poz.P_149 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P150", null);
            if (p016.HasValue)
                poz.P_150 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P151", null);
            if (p016.HasValue)
                poz.P_151 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P152", null);
            if (p016.HasValue)
                poz.P_152 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P153", null);
            if (p016.HasValue)
                poz.P_153 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P154", null);
            if (p016.HasValue)
                poz.P_154 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P155", null);
            if (p016.HasValue)
                poz.P_155 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P156", null);
            if (p016.HasValue)
                poz.P_156 = ((int)p016.Value).ToString();

            p016 = GetValue<decimal?>("P157", null);
            if (p016.HasValue)
                poz.P_157 = ((int)p016.Value).ToString();

            // Copied as raw text with a null default, so a missing key leaves P_158 null and no
            // conversion to a number takes place.
            poz.P_158 = GetValue<string>("P158", null);

            // P159 to P164 set their Specified flag only when a value is present. Otherwise the
            // flags stay as a new object has them.
            p010 = GetValue<int?>("P159", null);
            if (p010.HasValue) { poz.P_159 = (sbyte)p010.Value; poz.P_159Specified = true; }

            p010 = GetValue<int?>("P160", null);
            if (p010.HasValue) { poz.P_160 = (sbyte)p010.Value; poz.P_160Specified = true; }

            p010 = GetValue<int?>("P161", null);
            if (p010.HasValue) { poz.P_161 = (sbyte)p010.Value; poz.P_161Specified = true; }

            p010 = GetValue<int?>("P162", null);
            if (p010.HasValue) { poz.P_162 = (sbyte)p010.Value; poz.P_162Specified = true; }

            p010 = GetValue<int?>("P163", null);
            if (p010.HasValue) { poz.P_163 = (sbyte)p010.Value; poz.P_163Specified = true; }

            p010 = GetValue<int?>("P164", null);
            if (p010.HasValue) { poz.P_164 = (sbyte)p010.Value; poz.P_164Specified = true; }

            return poz;
        }

        /// <summary>
        /// NIP comes from P001, and the other fields come from P009_1 to P009_3, all read without
        /// defaults. A missing key therefore yields whatever the converter returns for null.
        /// DataUrodzenia is a non-nullable DateTime, so it always gets some value from the
        /// converter.
        /// </summary>
        TIdentyfikatorOsobyFizycznej2 IdentyfikatorOsobyFizycznej()
        {
            TIdentyfikatorOsobyFizycznej2 osoba = new TIdentyfikatorOsobyFizycznej2();

            osoba.NIP = GetValue<string>("P001");
            osoba.Nazwisko = GetValue<string>("P009_1");
            osoba.ImiePierwsze = GetValue<string>("P009_2");
            osoba.DataUrodzenia = GetValue<DateTime>("P009_3");

            return osoba;
        }

        /// <summary>
        /// PelnaNazwa takes P009 first and is replaced by P009_1 when that is non-empty. For
        /// example, P009 "A" with P009_1 "B" gives "B", while an empty P009_1 keeps "A". The same
        /// P009_1 key supplies Nazwisko in IdentyfikatorOsobyFizycznej.
        /// </summary>
        TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            TIdentyfikatorOsobyNiefizycznej firma = new TIdentyfikatorOsobyNiefizycznej();

            firma.NIP = GetValue<string>("P001");
            firma.PelnaNazwa = GetValue<string>("P009");

            string nazwa = GetValue<string>("P009_1");
            if (!String.IsNullOrEmpty(nazwa))
            {
                firma.PelnaNazwa = nazwa;
            }

            return firma;
        }

        /// <summary>
        /// P006 defaults to 1. Convert.ToSByte throws OverflowException outside -128 to 127, and
        /// the catch swallows it. For example, 300 leaves cel.Value at whatever a new
        /// TNaglowekCelZlozenia holds, and Construct's check against 2 sees that value.
        /// </summary>
        TNaglowekCelZlozenia CelZlozenia()
        {
            TNaglowekCelZlozenia cel = new TNaglowekCelZlozenia();

            int celZlozenia = GetValue<int>("P006", 1);
            try
            {
                cel.Value = Convert.ToSByte(celZlozenia);
            }
            catch
            {
            }

            return cel;
        }

        /// <summary>
        /// Returns a new object with no properties set, so the form code is whatever the type's own
        /// initializers give.
        /// </summary>
        TNaglowekKodFormularza KodFormularza()
        {
            return new TNaglowekKodFormularza();
        }

        /// <summary>
        /// Construct calls this only when PZ1013 is non-empty, so P_13.Value receives that same
        /// text. It reads PZ1013 a second time rather than being handed the value.
        /// </summary>
        Zalacznik_ORDZU WypelnijOrdZu()
        {
            Zalacznik_ORDZU zalacznik = new Zalacznik_ORDZU();

            zalacznik.Naglowek = NaglowekORDZU();

            zalacznik.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
           

            zalacznik.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();
            zalacznik.PozycjeSzczegolowe.P_13.Value = GetValue<string>("PZ1013");

            return zalacznik;
        }

        /// <summary>
        /// A fixed header: a fresh KodFormularza object and WariantFormularza 3. Nothing here comes
        /// from the input dictionary.
        /// </summary>
        private TNaglowek_ORDZU NaglowekORDZU()
        {
            TNaglowek_ORDZU naglowek = new TNaglowek_ORDZU();

            naglowek.KodFormularza = new TNaglowek_ORDZUKodFormularza();
           
            naglowek.WariantFormularza = 3;

            return naglowek;
        }

        /// <summary>
        /// Works in three stages on the parsed positions, each floored at zero with Math.Max. P_70
        /// to P_81 each sum four inputs. P_122 to P_133 add and subtract on top of those. P_146 to
        /// P_157 subtract one more field. Later stages use the local decimals, not reparsed
        /// strings, so fractions survive until the final int cast.
        /// </summary>
        void SumUpFields(Deklaracja declaration)
        {
            var positions = declaration.PozycjeSzczegolowe;
            // If there is no PozycjeSzczegolowe part, for example in an XML document that lacks
            // it, nothing is computed and the declaration is left as it came.
            if (positions != null)
            {
                // A null position counts as 0. Non-null text goes through decimal.Parse with the
                // current culture, so empty or non-numeric text throws FormatException and stops
                // the whole calculation before any position is written.
                decimal p16 = positions.P_16 != null ? decimal.Parse(positions.P_16) : 0;
                decimal p17 = positions.P_17 != null ? decimal.Parse(positions.P_17) : 0;
                decimal p18 = positions.P_18 != null ? decimal.Parse(positions.P_18) : 0;
                decimal p19 = positions.P_19 != null ? decimal.Parse(positions.P_19) : 0;
                decimal p20 = positions.P_20 != null ? decimal.Parse(positions.P_20) : 0;
                decimal p21 = positions.P_21 != null ? decimal.Parse(positions.P_21) : 0;
                
                // Only positions that feed a formula are parsed. P_22 to P_27 are not used, and
                // P_70 to P_81 are results, so both groups are skipped.
                decimal p28 = positions.P_28 != null ? decimal.Parse(positions.P_28) : 0;
                decimal p29 = positions.P_29 != null ? decimal.Parse(positions.P_29) : 0;
                decimal p30 = positions.P_30 != null ? decimal.Parse(positions.P_30) : 0;
                decimal p31 = positions.P_31 != null ? decimal.Parse(positions.P_31) : 0;
                decimal p32 = positions.P_32 != null ? decimal.Parse(positions.P_32) : 0;
                decimal p33 = positions.P_33 != null ? decimal.Parse(positions.P_33) : 0;
                decimal p34 = positions.P_34 != null ? decimal.Parse(positions.P_34) : 0;
                decimal p35 = positions.P_35 != null ? decimal.Parse(positions.P_35) : 0;
                decimal p36 = positions.P_36 != null ? decimal.Parse(positions.P_36) : 0;
                decimal p37 = positions.P_37 != null ? decimal.Parse(positions.P_37) : 0;
                decimal p38 = positions.P_38 != null ? decimal.Parse(positions.P_38) : 0;
                decimal p39 = positions.P_39 != null ? decimal.Parse(positions.P_39) : 0;
                decimal p40 = positions.P_40 != null ? decimal.Parse(positions.P_40) : 0;
                decimal p41 = positions.P_41 != null ? decimal.Parse(positions.P_41) : 0;
                decimal p42 = positions.P_42 != null ? decimal.Parse(positions.P_42) : 0;
                decimal p43 = positions.P_43 != null ? decimal.Parse(positions.P_43) : 0;
                decimal p44 = positions.P_44 != null ? decimal.Parse(positions.P_44) : 0;
                decimal p45 = positions.P_45 != null ? decimal.Parse(positions.P_45) : 0;
                decimal p46 = positions.P_46 != null ? decimal.Parse(positions.P_46) : 0;
                decimal p47 = positions.P_47 != null ? decimal.Parse(positions.P_47) : 0;
                decimal p48 = positions.P_48 != null ? decimal.Parse(positions.P_48) : 0;
                decimal p49 = positions.P_49 != null ? decimal.Parse(positions.P_49) : 0;
                decimal p50 = positions.P_50 != null ? decimal.Parse(positions.P_50) : 0;
                decimal p51 = positions.P_51 != null ? decimal.Parse(positions.P_51) : 0;
                decimal p52 = positions.P_52 != null ? decimal.Parse(positions.P_52) : 0;
                decimal p53 = positions.P_53 != null ? decimal.Parse(positions.P_53) : 0;
                decimal p54 = positions.P_54 != null ? decimal.Parse(positions.P_54) : 0;
                decimal p55 = positions.P_55 != null ? decimal.Parse(positions.P_55) : 0;
                decimal p56 = positions.P_56 != null ? decimal.Parse(positions.P_56) : 0;
                decimal p57 = positions.P_57 != null ? decimal.Parse(positions.P_57) : 0;
                decimal p58 = positions.P_58 != null ? decimal.Parse(positions.P_58) : 0;
                decimal p59 = positions.P_59 != null ? decimal.Parse(positions.P_59) : 0;
                decimal p60 = positions.P_60 != null ? decimal.Parse(positions.P_60) : 0;
                decimal p61 = positions.P_61 != null ? decimal.Parse(positions.P_61) : 0;
                decimal p62 = positions.P_62 != null ? decimal.Parse(positions.P_62) : 0;
                decimal p63 = positions.P_63 != null ? decimal.Parse(positions.P_63) : 0;
                decimal p64 = positions.P_64 != null ? decimal.Parse(positions.P_64) : 0;
                decimal p65 = positions.P_65 != null ? decimal.Parse(positions.P_65) : 0;
                decimal p66 = positions.P_66 != null ? decimal.Parse(positions.P_66) : 0;
                decimal p67 = positions.P_67 != null ? decimal.Parse(positions.P_67) : 0;
                decimal p68 = positions.P_68 != null ? decimal.Parse(positions.P_68) : 0;
                decimal p69 = positions.P_69 != null ? decimal.Parse(positions.P_69) : 0;                
                // P_82 to P_93 are subtracted in the second stage, alongside P_110 to P_121, while
                // P_94 to P_109 are added.
                decimal p82 = positions.P_82 != null ? decimal.Parse(positions.P_82) : 0;
                decimal p83 = positions.P_83 != null ? decimal.Parse(positions.P_83) : 0;
                decimal p84 = positions.P_84 != null ? decimal.Parse(positions.P_84) : 0;
                decimal p85 = positions.P_85 != null ? decimal.Parse(positions.P_85) : 0;
                decimal p86 = positions.P_86 != null ? decimal.Parse(positions.P_86) : 0;
                decimal p87 = positions.P_87 != null ? decimal.Parse(positions.P_87) : 0;
                decimal p88 = positions.P_88 != null ? decimal.Parse(positions.P_88) : 0;
                decimal p89 = positions.P_89 != null ? decimal.Parse(positions.P_89) : 0;
                decimal p90 = positions.P_90 != null ? decimal.Parse(positions.P_90) : 0;
                decimal p91 = positions.P_91 != null ? decimal.Parse(positions.P_91) : 0;
                decimal p92 = positions.P_92 != null ? decimal.Parse(positions.P_92) : 0;
                decimal p93 = positions.P_93 != null ? decimal.Parse(positions.P_93) : 0;
                decimal p94 = positions.P_94 != null ? decimal.Parse(positions.P_94) : 0;
                decimal p95 = positions.P_95 != null ? decimal.Parse(positions.P_95) : 0;
                decimal p96 = positions.P_96 != null ? decimal.Parse(positions.P_96) : 0;
                decimal p97 = positions.P_97 != null ? decimal.Parse(positions.P_97) : 0;
                decimal p98 = positions.P_98 != null ? decimal.Parse(positions.P_98) : 0;
                decimal p99 = positions.P_99 != null ? decimal.Parse(positions.P_99) : 0;
                decimal p100 = positions.P_100 != null ? decimal.Parse(positions.P_100) : 0;
                decimal p101 = positions.P_101 != null ? decimal.Parse(positions.P_101) : 0;
                decimal p102 = positions.P_102 != null ? decimal.Parse(positions.P_102) : 0;
                decimal p103 = positions.P_103 != null ? decimal.Parse(positions.P_103) : 0;
                decimal p104 = positions.P_104 != null ? decimal.Parse(positions.P_104) : 0;
                decimal p105 = positions.P_105 != null ? decimal.Parse(positions.P_105) : 0;
                decimal p106 = positions.P_106 != null ? decimal.Parse(positions.P_106) : 0;
                decimal p107 = positions.P_107 != null ? decimal.Parse(positions.P_107) : 0;
                decimal p108 = positions.P_108 != null ? decimal.Parse(positions.P_108) : 0;
                decimal p109 = positions.P_109 != null ? decimal.Parse(positions.P_109) : 0;
                decimal p110 = positions.P_110 != null ? decimal.Parse(positions.P_110) : 0;
                decimal p111 = positions.P_111 != null ? decimal.Parse(positions.P_111) : 0;
                decimal p112 = positions.P_112 != null ? decimal.Parse(positions.P_112) : 0;
                decimal p113 = positions.P_113 != null ? decimal.Parse(positions.P_113) : 0;
                decimal p114 = positions.P_114 != null ? decimal.Parse(positions.P_114) : 0;
                decimal p115 = positions.P_115 != null ? decimal.Parse(positions.P_115) : 0;
                decimal p116 = positions.P_116 != null ? decimal.Parse(positions.P_116) : 0;
                decimal p117 = positions.P_117 != null ? decimal.Parse(positions.P_117) : 0;
                decimal p118 = positions.P_118 != null ? decimal.Parse(positions.P_118) : 0;
                decimal p119 = positions.P_119 != null ? decimal.Parse(positions.P_119) : 0;
                decimal p120 = positions.P_120 != null ? decimal.Parse(positions.P_120) : 0;
                decimal p121 = positions.P_121 != null ? decimal.Parse(positions.P_121) : 0;
                // P_134 to P_145 are used only in the third stage, each subtracted from one
                // second-stage result.
                decimal p134 = positions.P_134 != null ? decimal.Parse(positions.P_134) : 0;
                decimal p135 = positions.P_135 != null ? decimal.Parse(positions.P_135) : 0;
                decimal p136 = positions.P_136 != null ? decimal.Parse(positions.P_136) : 0;
                decimal p137 = positions.P_137 != null ? decimal.Parse(positions.P_137) : 0;
                decimal p138 = positions.P_138 != null ? decimal.Parse(positions.P_138) : 0;
                decimal p139 = positions.P_139 != null ? decimal.Parse(positions.P_139) : 0;
                decimal p140 = positions.P_140 != null ? decimal.Parse(positions.P_140) : 0;
                decimal p141 = positions.P_141 != null ? decimal.Parse(positions.P_141) : 0;
                decimal p142 = positions.P_142 != null ? decimal.Parse(positions.P_142) : 0;
                decimal p143 = positions.P_143 != null ? decimal.Parse(positions.P_143) : 0;
                decimal p144 = positions.P_144 != null ? decimal.Parse(positions.P_144) : 0;
                decimal p145 = positions.P_145 != null ? decimal.Parse(positions.P_145) : 0;

                // First stage: each result sums one field from P_16 to P_21 (or P_28 to P_33 from
                // P_76 on) with the matching fields of P_34 to P_45, P_46 to P_57 and P_58 to
                // P_69. For example, p16=1000, p34=200, p46=0 and p58=-1500 give -300, which is
                // floored to 0.
                decimal p70 = Math.Max(p16 + p34 + p46 + p58, 0);
                // Stored with decimal.ToString, so a fractional sum from XML input keeps its
                // fraction, for example 10.5 stays "10.5". Input from Construct is already whole.
                positions.P_70 = p70.ToString();

                decimal p71 = Math.Max(p17 + p35 + p47 + p59, 0);
                positions.P_71 = p71.ToString();

                decimal p72 = Math.Max(p18 + p36 + p48 + p60, 0);
                positions.P_72 = p72.ToString();

                decimal p73 = Math.Max(p19 + p37 + p49 + p61, 0);
                positions.P_73 = p73.ToString();

                decimal p74 = Math.Max(p20 + p38 + p50 + p62, 0);
                positions.P_74 = p74.ToString();

                decimal p75 = Math.Max(p21 + p39 + p51 + p63, 0);
                positions.P_75 = p75.ToString();

                // From here the first term comes from P_28 to P_33 instead of P_16 to P_21.
                decimal p76 = Math.Max(p28 + p40 + p52 + p64, 0);
                positions.P_76 = p76.ToString();

                decimal p77 = Math.Max(p29 + p41 + p53 + p65, 0);
                positions.P_77 = p77.ToString();

                decimal p78 = Math.Max(p30 + p42 + p54 + p66, 0);
                positions.P_78 = p78.ToString();

                decimal p79 = Math.Max(p31 + p43 + p55 + p67, 0);
                positions.P_79 = p79.ToString();

                decimal p80 = Math.Max(p32 + p44 + p56 + p68, 0);
                positions.P_80 = p80.ToString();

                decimal p81 = Math.Max(p33 + p45 + p57 + p69, 0);
                positions.P_81 = p81.ToString();

                // Second stage, which must follow the first because it uses p70 to p81 computed
                // above. For example, p70=5000, p94=300, p106=200, p82=1000 and p110=600 give
                // 3900.
                decimal p122 = Math.Max(p70 + p94 + p106 - p82 - p110, 0);
                positions.P_122 = p122.ToString();

                decimal p123 = Math.Max(p71 + p95 + p107 - p83 - p111, 0);
                positions.P_123 = p123.ToString();

                decimal p124 = Math.Max(p72 + p96 + p108 - p84 - p112, 0);
                positions.P_124 = p124.ToString();

                decimal p125 = Math.Max(p73 + p97 + p109 - p85 - p113, 0);
                positions.P_125 = p125.ToString();

                // From P_126 on there is no third added term. Only P_122 to P_125 include P_106 to
                // P_109.
                decimal p126 = Math.Max(p74 + p98 - p86 - p114, 0);
                positions.P_126 = p126.ToString();

                decimal p127 = Math.Max(p75 + p99 - p87 - p115, 0);
                positions.P_127 = p127.ToString();

                decimal p128 = Math.Max(p76 + p100 - p88 - p116, 0);
                positions.P_128 = p128.ToString();

                decimal p129 = Math.Max(p77 + p101 - p89 - p117, 0);
                positions.P_129 = p129.ToString();

                decimal p130 = Math.Max(p78 + p102 - p90 - p118, 0);
                positions.P_130 = p130.ToString();

                decimal p131 = Math.Max(p79 + p103 - p91 - p119, 0);
                positions.P_131 = p131.ToString();

                decimal p132 = Math.Max(p80 + p104 - p92 - p120, 0);
                positions.P_132 = p132.ToString();

                decimal p133 = Math.Max(p81 + p105 - p93 - p121, 0);
                positions.P_133 = p133.ToString();

                // Third stage: the floor keeps the result at zero or above, and the (int) cast
                // then truncates it. For example, p122=1234.6 and p134=0 give "1234". A result
                // above int.MaxValue throws OverflowException.
                decimal p146 = Math.Max(p122 - p134, 0);
                positions.P_146 = ((int)p146).ToString();

                decimal p147 = Math.Max(p123 - p135, 0);
                positions.P_147 = ((int)p147).ToString();

                decimal p148 = Math.Max(p124 - p136, 0);
                positions.P_148 = ((int)p148).ToString();

                decimal p149 = Math.Max(p125 - p137, 0);
                positions.P_149 = ((int)p149).ToString();

                decimal p150 = Math.Max(p126 - p138, 0);
                positions.P_150 = ((int)p150).ToString();

                decimal p151 = Math.Max(p127 - p139, 0);
                positions.P_151 = ((int)p151).ToString();

                decimal p152 = Math.Max(p128 - p140, 0);
                positions.P_152 = ((int)p152).ToString();

                decimal p153 = Math.Max(p129 - p141, 0);
                positions.P_153 = ((int)p153).ToString();

                decimal p154 = Math.Max(p130 - p142, 0);
                positions.P_154 = ((int)p154).ToString();

                decimal p155 = Math.Max(p131 - p143, 0);
                positions.P_155 = ((int)p155).ToString();

                decimal p156 = Math.Max(p132 - p144, 0);
                positions.P_156 = ((int)p156).ToString();

                // Last of the twelve third-stage results. Once it is written, every recomputed
                // position holds the value derived from the parsed inputs of this call.
                decimal p157 = Math.Max(p133 - p145, 0);
                positions.P_157 = ((int)p157).ToString();
            }
        }
    }
}
