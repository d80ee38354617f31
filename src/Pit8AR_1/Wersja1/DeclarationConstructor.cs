/*
 * Builds a Deklaracja object graph from a dictionary of string values keyed by field codes such as
 * "P004" or "P019", derives summary positions, and returns the result as an XmlDocument through
 * XmlCreator. Construct stores the dictionary in a field and then fills the header, Podmiot1 and
 * PozycjeSzczegolowe in that order; every reader pulls its values through GetValue, which passes
 * the raw string and the field name to ValueDataTypeConverter. The header has to come first
 * because its CelZlozenia value decides whether a Zalacznik_ORDZU attachment is added. SumUpFields
 * runs last before serialization and overwrites the computed totals. Its public XmlDocument
 * overload repeats only that step on an existing document.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;
namespace eDeklaracje.TaxDeclarationForms.Pit8AR_1.Wersja1
{    
    /// <summary>
    /// An instance can serve several Construct calls in a row. Each call replaces the stored
    /// dictionary and builds a fresh Deklaracja, while the converter and XmlCreator are created
    /// once in the constructor and shared by every call.
    /// </summary>
    internal class DeclarationConstructor
    {
        /// <summary>
        /// Converts the raw string of one field into the requested type. It receives the field name
        /// as well as the string, so the conversion can depend on the field, and it is built once
        /// from the form type given to the constructor.
        /// </summary>
        private ValueDataTypeConverter valueConverter;
        /// <summary>
        /// Holds the input of the current Construct call and is the only source GetValue reads. It
        /// stays null until Construct first runs. The public SumUpFields overload never sets it,
        /// which is fine because the totals step reads nothing from the dictionary.
        /// </summary>
        private Dictionary<string, string> taxDeclarationFields;
        /// <summary>
        /// Used in both directions: Create(Deklaracja) yields an XmlDocument, and
        /// Create(XmlDocument) reads one back into a Deklaracja, as the two SumUpFields paths need.
        /// With no access modifier the field is private.
        /// </summary>
        XmlCreator<Deklaracja> xmlCreator;
        
        /// <summary>
        /// Only the form type is needed up front; the field values arrive later with each Construct
        /// call.
        /// </summary>
        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            // Created once and reused by every GetValue call made by this instance.
            valueConverter = new ValueDataTypeConverter(formType);
            xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        /// <summary>
        /// Builds the whole declaration from the given dictionary. A missing key is not an error:
        /// each reader either falls back to a default or leaves the property unset. Example: a
        /// dictionary holding only "P006" = "2", if the converter reads it as 2, yields CelZlozenia
        /// 2, a Polish address (P009 falls back to "PL"), the identifier chosen for P007 = 1, an
        /// ORD-ZU attachment, and P_199 to P_210 all 0 with their Specified flags set.
        /// </summary>
        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            // Stored before any reader runs, because every GetValue call below looks up this field
            // rather than receiving the dictionary as a parameter.
            this.taxDeclarationFields = taxDeclarationFields;
            
            // A new object on every call, so nothing from an earlier Construct call carries into
            // this one.
            Deklaracja declaration = new Deklaracja();

            // Naglowek
            declaration.Naglowek = Naglowek();
            // Podmiot1
            declaration.Podmiot1 = Podmiot1();
            // PozycjeSzczegolowe
            declaration.PozycjeSzczegolowe = PozycjeSzczegolowe();
            // Zalacznik_ORDZU
            if( declaration.Naglowek.CelZlozenia.Value == 2)
            {
                // The attachment is added only when the header's CelZlozenia value is 2. With any
                // other value, including the default left behind when CelZlozenia failed to
                // convert P006, Zalaczniki stays unset. This check reads the header, so Naglowek
                // must already be built above.
                declaration.Zalaczniki = new DeklaracjaZalaczniki();
                // The attachment takes its single text position from field PZ1013 of the same
                // dictionary.
                declaration.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();
            }

            // Must follow PozycjeSzczegolowe. The computed values then replace any P175–P186 and
            // P199–P210 that came in through the dictionary; if this ran earlier, those raw inputs
            // would be serialized instead.
            SumUpFields(declaration);

            // Serialization happens once, after every part and every total is in place.
            return xmlCreator.Create(declaration);
        }

        /// <summary>
        /// Recomputes the totals of an existing document without needing a dictionary. The XML is
        /// read back into a Deklaracja, summed in place and serialized again. Only
        /// PozycjeSzczegolowe is changed; the header, subject and attachments go through the round
        /// trip in the form they were read.
        /// </summary>
        public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
        {
            Deklaracja declaration = xmlCreator.Create(xmlDeclaration);
            // The private overload works only on the Deklaracja and never touches
            // taxDeclarationFields, so this path works even on an instance that has never run
            // Construct.
            SumUpFields(declaration);
            return xmlCreator.Create(declaration);
        }

        /// <summary>
        /// Reads a field without a caller default. When the key is absent, TryGetValue leaves the
        /// string null, and what comes back for null is decided by ValueDataTypeConverter. Calling
        /// this before Construct has stored a dictionary throws NullReferenceException.
        /// </summary>
        private T GetValue<T>(string fieldName)
        {
            string fieldValueString = null;
            // The bool result of TryGetValue is ignored, so a missing key and a key stored with a
            // null value both reach the converter as null.
            taxDeclarationFields.TryGetValue(fieldName, out fieldValueString);
            // The field name goes along with the string, so the conversion may depend on which
            // field is read; T must be a type the converter can produce.
            return valueConverter.GetValue<T>(fieldName, fieldValueString);
        }

        /// <summary>
        /// Same lookup, but the caller's default also goes to the converter, which decides when to
        /// apply it. Callers use this form to pick fallbacks such as the previous year for P004,
        /// "PL" for P009 or 1 for P006 and P007.
        /// </summary>
        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string fieldValueString = null;
            taxDeclarationFields.TryGetValue(fieldName, out fieldValueString);
            return valueConverter.GetValue<T>(fieldName, fieldValueString, defaultValue);
        }

        /// <summary>
        /// Fills the header: form code, a fixed variant 1, the year, the tax office and
        /// CelZlozenia. Both KodUrzedu and CelZlozenia swallow conversion failures, so bad input
        /// leaves that property at its default instead of stopping the build.
        /// </summary>
        private TNaglowek Naglowek()
        {
            TNaglowek ret = new TNaglowek();

            ret.KodFormularza = KodFormularza();
            // The variant is set in code and is never read from the dictionary.
            ret.WariantFormularza = 1;
            // When P004 is absent, the year falls back to one before the current clock year: if
            // the clock shows year Y, Rok becomes Y − 1. The int is turned back into text because
            // Rok is a string.
            ret.Rok = GetValue<int>("P004", DateTime.Now.Year - 1).ToString();

            // The empty-string default keeps kod non-null when P005 is missing, so the StartsWith
            // call below cannot fail on null.
            string kod = GetValue<string>("P005", "");
            try
            {
                 // TKodUS member names carry an "Item" prefix, so a bare code gets the prefix and
                 // a value that already has it is left alone. Input "123" is parsed as the name
                 // "Item123", and an empty P005 becomes just "Item".
                 if (!kod.StartsWith("Item"))
                    kod = "Item" + kod;
                // Enum.Parse without the ignoreCase argument is case-sensitive and throws for a
                // name that is not a member. The empty catch below then leaves KodUrzedu at its
                // default, so an unrecognized office code produces no error at this point.
                ret.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), kod);
            }
            catch { }

            // Built last in the header; Construct reads its Value right after Naglowek returns.
            ret.CelZlozenia = CelZlozenia();

            return ret;
        }

        /// <summary>
        /// Fills the subject: the identifier shape is chosen by P007, and the address shape is
        /// chosen by the text of P009.
        /// </summary>
        private DeklaracjaPodmiot1 Podmiot1()
        {
            DeklaracjaPodmiot1 ret = new DeklaracjaPodmiot1();

            // P007 falls back to 1 when absent. Only 1 and 2 are handled; any other number leaves
            // Item unassigned.
            int rodzajIdentyfikatora = GetValue<int>("P007", 1); // 1 - osoba niefizyczna
            if (rodzajIdentyfikatora == 1)
                ret.Item = IdentyfikatorOsobyNiefizycznej();
            else if (rodzajIdentyfikatora == 2)
                ret.Item = IdentyfikatorOsobyFizycznej();

            // The address wrapper is always created, even when every address field is missing.
            TPodmiotDowolnyAdresZamieszkaniaSiedziby adres = new TPodmiotDowolnyAdresZamieszkaniaSiedziby();
            string krajSiedziby = GetValue<string>("P009", "PL");
            // A case-sensitive test. "PL", "PLX" or any text containing "POLSKA" picks the Polish
            // address, while "pl" or "Polska" goes to AdresZagraniczny, which then tries to parse
            // the same text as a TKodKraju name. A missing P009 becomes "PL" and so takes the
            // Polish branch.
            if (krajSiedziby.StartsWith("PL") || krajSiedziby.Contains("POLSKA"))
                adres.Item = AdresPolski();
            else
                adres.Item = AdresZagraniczny();

            ret.AdresZamieszkaniaSiedziby = adres;

            return ret;
        }

        /// <summary>
        /// Reads P019 through P210 into the matching P_ properties. Each field is requested as
        /// decimal? with a null default. A value is stored only when one comes back, and its
        /// Specified flag records whether it did. SumUpFields relies on these flags to count absent
        /// fields as 0.
        /// </summary>
        private PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            PozycjeSzczegolowe ret = new PozycjeSzczegolowe();
        

            // One scratch variable reused for every field. Each step assigns it before testing, so
            // no value leaks from one field into the next.
            decimal? d;
            // Every block below follows this pattern. With "P019" absent, P_19 keeps its type
            // default and P_19Specified is false; with "P019" converted to 250, P_19 becomes 250
            // and P_19Specified is true.
            d = GetValue<decimal?>("P019", null);
            if(d!=null) ret.P_19 = d.Value;
            ret.P_19Specified = (d!=null);
            d = GetValue<decimal?>("P020", null);
            if(d!=null) ret.P_20 = d.Value;
            ret.P_20Specified = (d!=null);
            d = GetValue<decimal?>("P021", null);
            if(d!=null) ret.P_21 = d.Value;
            ret.P_21Specified = (d!=null);
            d = GetValue<decimal?>("P022", null);
            if(d!=null) ret.P_22 = d.Value;
            ret.P_22Specified = (d!=null);
            d = GetValue<decimal?>("P023", null);
            if(d!=null) ret.P_23 = d.Value;
            ret.P_23Specified = (d!=null);
            d = GetValue<decimal?>("P024", null);
            if(d!=null) ret.P_24 = d.Value;
            ret.P_24Specified = (d!=null);
            d = GetValue<decimal?>("P025", null);
            if(d!=null) ret.P_25 = d.Value;
            ret.P_25Specified = (d!=null);
            d = GetValue<decimal?>("P026", null);
            if(d!=null) ret.P_26 = d.Value;
            ret.P_26Specified = (d!=null);
            d = GetValue<decimal?>("P027", null);
            if(d!=null) ret.P_27 = d.Value;
            ret.P_27Specified = (d!=null);
            d = GetValue<decimal?>("P028", null);
            if(d!=null) ret.P_28 = d.Value;
            ret.P_28Specified = (d!=null);
            d = GetValue<decimal?>("P029", null);
            if(d!=null) ret.P_29 = d.Value;
            ret.P_29Specified = (d!=null);
            d = GetValue<decimal?>("P030", null);
            if(d!=null) ret.P_30 = d.Value;
            ret.P_30Specified = (d!=null);
            // P031 starts the second group of twelve. SumUpFields adds each field to those twelve,
            // twenty-four and so on positions away, so P_31 joins P_19 in the P_175 total.
            d = GetValue<decimal?>("P031", null);
            if(d!=null) ret.P_31 = d.Value;
            ret.P_31Specified = (d!=null);
            d = GetValue<decimal?>("P032", null);
            if(d!=null) ret.P_32 = d.Value;
            ret.P_32Specified = (d!=null);
            d = GetValue<decimal?>("P033", null);
            if(d!=null) ret.P_33 = d.Value;
            ret.P_33Specified = (d!=null);
            d = GetValue<decimal?>("P034", null);
            if(d!=null) ret.P_34 = d.Value;
            ret.P_34Specified = (d!=null);
            d = GetValue<decimal?>("P035", null);
            if(d!=null) ret.P_35 = d.Value;
            ret.P_35Specified = (d!=null);
            d = GetValue<decimal?>("P036", null);
            if(d!=null) ret.P_36 = d.Value;
            ret.P_36Specified = (d!=null);
            d = GetValue<decimal?>("P037", null);
            if(d!=null) ret.P_37 = d.Value;
            ret.P_37Specified = (d!=null);
            d = GetValue<decimal?>("P038", null);
            if(d!=null) ret.P_38 = d.Value;
            ret.P_38Specified = (d!=null);
            d = GetValue<decimal?>("P039", null);
            if(d!=null) ret.P_39 = d.Value;
            ret.P_39Specified = (d!=null);
            d = GetValue<decimal?>("P040", null);
            if(d!=null) ret.P_40 = d.Value;
            ret.P_40Specified = (d!=null);
            d = GetValue<decimal?>("P041", null);
            if(d!=null) ret.P_41 = d.Value;
            ret.P_41Specified = (d!=null);
            d = GetValue<decimal?>("P042", null);
            if(d!=null) ret.P_42 = d.Value;
            ret.P_42Specified = (d!=null);
            d = GetValue<decimal?>("P043", null);
            if(d!=null) ret.P_43 = d.Value;
            ret.P_43Specified = (d!=null);
            d = GetValue<decimal?>("P044", null);
            if(d!=null) ret.P_44 = d.Value;
            ret.P_44Specified = (d!=null);
            d = GetValue<decimal?>("P045", null);
            if(d!=null) ret.P_45 = d.Value;
            ret.P_45Specified = (d!=null);
            d = GetValue<decimal?>("P046", null);
            if(d!=null) ret.P_46 = d.Value;
            ret.P_46Specified = (d!=null);
            d = GetValue<decimal?>("P047", null);
            if(d!=null) ret.P_47 = d.Value;
            ret.P_47Specified = (d!=null);
            d = GetValue<decimal?>("P048", null);
            if(d!=null) ret.P_48 = d.Value;
            ret.P_48Specified = (d!=null);
            d = GetValue<decimal?>("P049", null);
            if(d!=null) ret.P_49 = d.Value;
            ret.P_49Specified = (d!=null);
            d = GetValue<decimal?>("P050", null);
            if(d!=null) ret.P_50 = d.Value;
            ret.P_50Specified = (d!=null);
            d = GetValue<decimal?>("P051", null);
            if(d!=null) ret.P_51 = d.Value;
            ret.P_51Specified = (d!=null);
            d = GetValue<decimal?>("P052", null);
            if(d!=null) ret.P_52 = d.Value;
            ret.P_52Specified = (d!=null);
            d = GetValue<decimal?>("P053", null);
            if(d!=null) ret.P_53 = d.Value;
            ret.P_53Specified = (d!=null);
            d = GetValue<decimal?>("P054", null);
            if(d!=null) ret.P_54 = d.Value;
            ret.P_54Specified = (d!=null);
            d = GetValue<decimal?>("P055", null);
            if(d!=null) ret.P_55 = d.Value;
            ret.P_55Specified = (d!=null);
            d = GetValue<decimal?>("P056", null);
            if(d!=null) ret.P_56 = d.Value;
            ret.P_56Specified = (d!=null);
            d = GetValue<decimal?>("P057", null);
            if(d!=null) ret.P_57 = d.Value;
            ret.P_57Specified = (d!=null);
            d = GetValue<decimal?>("P058", null);
            if(d!=null) ret.P_58 = d.Value;
            ret.P_58Specified = (d!=null);
            d = GetValue<decimal?>("P059", null);
            if(d!=null) ret.P_59 = d.Value;
            ret.P_59Specified = (d!=null);
            d = GetValue<decimal?>("P060", null);
            if(d!=null) ret.P_60 = d.Value;
            ret.P_60Specified = (d!=null);
            d = GetValue<decimal?>("P061", null);
            if(d!=null) ret.P_61 = d.Value;
            ret.P_61Specified = (d!=null);
            d = GetValue<decimal?>("P062", null);
            if(d!=null) ret.P_62 = d.Value;
            ret.P_62Specified = (d!=null);
            d = GetValue<decimal?>("P063", null);
            if(d!=null) ret.P_63 = d.Value;
            ret.P_63Specified = (d!=null);
            d = GetValue<decimal?>("P064", null);
            if(d!=null) ret.P_64 = d.Value;
            ret.P_64Specified = (d!=null);
            d = GetValue<decimal?>("P065", null);
            if(d!=null) ret.P_65 = d.Value;
            ret.P_65Specified = (d!=null);
            d = GetValue<decimal?>("P066", null);
            if(d!=null) ret.P_66 = d.Value;
            ret.P_66Specified = (d!=null);
            d = GetValue<decimal?>("P067", null);
            if(d!=null) ret.P_67 = d.Value;
            ret.P_67Specified = (d!=null);
            d = GetValue<decimal?>("P068", null);
            if(d!=null) ret.P_68 = d.Value;
            ret.P_68Specified = (d!=null);
            d = GetValue<decimal?>("P069", null);
            if(d!=null) ret.P_69 = d.Value;
            ret.P_69Specified = (d!=null);
            d = GetValue<decimal?>("P070", null);
            if(d!=null) ret.P_70 = d.Value;
            ret.P_70Specified = (d!=null);
            d = GetValue<decimal?>("P071", null);
            if(d!=null) ret.P_71 = d.Value;
            ret.P_71Specified = (d!=null);
            d = GetValue<decimal?>("P072", null);
            if(d!=null) ret.P_72 = d.Value;
            ret.P_72Specified = (d!=null);
            d = GetValue<decimal?>("P073", null);
            if(d!=null) ret.P_73 = d.Value;
            ret.P_73Specified = (d!=null);
            d = GetValue<decimal?>("P074", null);
            if(d!=null) ret.P_74 = d.Value;
            ret.P_74Specified = (d!=null);
            d = GetValue<decimal?>("P075", null);
            if(d!=null) ret.P_75 = d.Value;
            ret.P_75Specified = (d!=null);
            d = GetValue<decimal?>("P076", null);
            if(d!=null) ret.P_76 = d.Value;
            ret.P_76Specified = (d!=null);
            d = GetValue<decimal?>("P077", null);
            if(d!=null) ret.P_77 = d.Value;
            ret.P_77Specified = (d!=null);
            d = GetValue<decimal?>("P078", null);
            if(d!=null) ret.P_78 = d.Value;
            ret.P_78Specified = (d!=null);
            d = GetValue<decimal?>("P079", null);
            if(d!=null) ret.P_79 = d.Value;
            ret.P_79Specified = (d!=null);
            d = GetValue<decimal?>("P080", null);
            if(d!=null) ret.P_80 = d.Value;
            ret.P_80Specified = (d!=null);
            d = GetValue<decimal?>("P081", null);
            if(d!=null) ret.P_81 = d.Value;
            ret.P_81Specified = (d!=null);
            d = GetValue<decimal?>("P082", null);
            if(d!=null) ret.P_82 = d.Value;
            ret.P_82Specified = (d!=null);
            d = GetValue<decimal?>("P083", null);
            if(d!=null) ret.P_83 = d.Value;
            ret.P_83Specified = (d!=null);
            d = GetValue<decimal?>("P084", null);
            if(d!=null) ret.P_84 = d.Value;
            ret.P_84Specified = (d!=null);
            d = GetValue<decimal?>("P085", null);
            if(d!=null) ret.P_85 = d.Value;
            ret.P_85Specified = (d!=null);
            d = GetValue<decimal?>("P086", null);
            if(d!=null) ret.P_86 = d.Value;
            ret.P_86Specified = (d!=null);
            d = GetValue<decimal?>("P087", null);
            if(d!=null) ret.P_87 = d.Value;
            ret.P_87Specified = (d!=null);
            d = GetValue<decimal?>("P088", null);
            if(d!=null) ret.P_88 = d.Value;
            ret.P_88Specified = (d!=null);
            d = GetValue<decimal?>("P089", null);
            if(d!=null) ret.P_89 = d.Value;
            ret.P_89Specified = (d!=null);
            d = GetValue<decimal?>("P090", null);
            if(d!=null) ret.P_90 = d.Value;
            ret.P_90Specified = (d!=null);
            d = GetValue<decimal?>("P091", null);
            if(d!=null) ret.P_91 = d.Value;
            ret.P_91Specified = (d!=null);
            d = GetValue<decimal?>("P092", null);
            if(d!=null) ret.P_92 = d.Value;
            ret.P_92Specified = (d!=null);
            d = GetValue<decimal?>("P093", null);
            if(d!=null) ret.P_93 = d.Value;
            ret.P_93Specified = (d!=null);
            d = GetValue<decimal?>("P094", null);
            if(d!=null) ret.P_94 = d.Value;
            ret.P_94Specified = (d!=null);
            d = GetValue<decimal?>("P095", null);
            if(d!=null) ret.P_95 = d.Value;
            ret.P_95Specified = (d!=null);
            d = GetValue<decimal?>("P096", null);
            if(d!=null) ret.P_96 = d.Value;
            ret.P_96Specified = (d!=null);
            d = GetValue<decimal?>("P097", null);
            if(d!=null) ret.P_97 = d.Value;
            ret.P_97Specified = (d!=null);
            d = GetValue<decimal?>("P098", null);
            if(d!=null) ret.P_98 = d.Value;
            ret.P_98Specified = (d!=null);
            d = GetValue<decimal?>("P099", null);
            if(d!=null) ret.P_99 = d.Value;
            ret.P_99Specified = (d!=null);
            d = GetValue<decimal?>("P100", null);
            if(d!=null) ret.P_100 = d.Value;
            ret.P_100Specified = (d!=null);
            d = GetValue<decimal?>("P101", null);
            if(d!=null) ret.P_101 = d.Value;
            ret.P_101Specified = (d!=null);
            d = GetValue<decimal?>("P102", null);
            if(d!=null) ret.P_102 = d.Value;
            ret.P_102Specified = (d!=null);
            d = GetValue<decimal?>("P103", null);
            if(d!=null) ret.P_103 = d.Value;
            ret.P_103Specified = (d!=null);
            d = GetValue<decimal?>("P104", null);
            if(d!=null) ret.P_104 = d.Value;
            ret.P_104Specified = (d!=null);
            d = GetValue<decimal?>("P105", null);
            if(d!=null) ret.P_105 = d.Value;
            ret.P_105Specified = (d!=null);
            d = GetValue<decimal?>("P106", null);
            if(d!=null) ret.P_106 = d.Value;
            ret.P_106Specified = (d!=null);
            d = GetValue<decimal?>("P107", null);
            if(d!=null) ret.P_107 = d.Value;
            ret.P_107Specified = (d!=null);
            d = GetValue<decimal?>("P108", null);
            if(d!=null) ret.P_108 = d.Value;
            ret.P_108Specified = (d!=null);
            d = GetValue<decimal?>("P109", null);
            if(d!=null) ret.P_109 = d.Value;
            ret.P_109Specified = (d!=null);
            d = GetValue<decimal?>("P110", null);
            if(d!=null) ret.P_110 = d.Value;
            ret.P_110Specified = (d!=null);
            d = GetValue<decimal?>("P111", null);
            if(d!=null) ret.P_111 = d.Value;
            ret.P_111Specified = (d!=null);
            d = GetValue<decimal?>("P112", null);
            if(d!=null) ret.P_112 = d.Value;
            ret.P_112Specified = (d!=null);
            d = GetValue<decimal?>("P113", null);
            if(d!=null) ret.P_113 = d.Value;
            ret.P_113Specified = (d!=null);
            d = GetValue<decimal?>("P114", null);
            if(d!=null) ret.P_114 = d.Value;
            ret.P_114Specified = (d!=null);
            d = GetValue<decimal?>("P115", null);
            if(d!=null) ret.P_115 = d.Value;
            ret.P_115Specified = (d!=null);
            d = GetValue<decimal?>("P116", null);
            if(d!=null) ret.P_116 = d.Value;
            ret.P_116Specified = (d!=null);
            d = GetValue<decimal?>("P117", null);
            if(d!=null) ret.P_117 = d.Value;
            ret.P_117Specified = (d!=null);
            d = GetValue<decimal?>("P118", null);
            if(d!=null) ret.P_118 = d.Value;
            ret.P_118Specified = (d!=null);
            d = GetValue<decimal?>("P119", null);
            if(d!=null) ret.P_119 = d.Value;
            ret.P_119Specified = (d!=null);
            d = GetValue<decimal?>("P120", null);
            if(d!=null) ret.P_120 = d.Value;
            ret.P_120Specified = (d!=null);
            d = GetValue<decimal?>("P121", null);
            if(d!=null) ret.P_121 = d.Value;
            ret.P_121Specified = (d!=null);
            d = GetValue<decimal?>("P122", null);
            if(d!=null) ret.P_122 = d.Value;
            ret.P_122Specified = (d!=null);
            d = GetValue<decimal?>("P123", null);
            if(d!=null) ret.P_123 = d.Value;
            ret.P_123Specified = (d!=null);
            d = GetValue<decimal?>("P124", null);
            if(d!=null) ret.P_124 = d.Value;
            ret.P_124Specified = (d!=null);
            d = GetValue<decimal?>("P125", null);
            if(d!=null) ret.P_125 = d.Value;
            ret.P_125Specified = (d!=null);
            d = GetValue<decimal?>("P126", null);
            if(d!=null) ret.P_126 = d.Value;
            ret.P_126Specified = (d!=null);
            d = GetValue<decimal?>("P127", null);
            if(d!=null) ret.P_127 = d.Value;
            ret.P_127Specified = (d!=null);
            d = GetValue<decimal?>("P128", null);
            if(d!=null) ret.P_128 = d.Value;
            ret.P_128Specified = (d!=null);
            d = GetValue<decimal?>("P129", null);
            if(d!=null) ret.P_129 = d.Value;
            ret.P_129Specified = (d!=null);
            d = GetValue<decimal?>("P130", null);
            if(d!=null) ret.P_130 = d.Value;
            ret.P_130Specified = (d!=null);
            d = GetValue<decimal?>("P131", null);
            if(d!=null) ret.P_131 = d.Value;
            ret.P_131Specified = (d!=null);
            d = GetValue<decimal?>("P132", null);
            if(d!=null) ret.P_132 = d.Value;
            ret.P_132Specified = (d!=null);
            d = GetValue<decimal?>("P133", null);
            if(d!=null) ret.P_133 = d.Value;
            ret.P_133Specified = (d!=null);
            d = GetValue<decimal?>("P134", null);
            if(d!=null) ret.P_134 = d.Value;
            ret.P_134Specified = (d!=null);
            d = GetValue<decimal?>("P135", null);
            if(d!=null) ret.P_135 = d.Value;
            ret.P_135Specified = (d!=null);
            d = GetValue<decimal?>("P136", null);
            if(d!=null) ret.P_136 = d.Value;
            ret.P_136Specified = (d!=null);
            d = GetValue<decimal?>("P137", null);
            if(d!=null) ret.P_137 = d.Value;
            ret.P_137Specified = (d!=null);
            d = GetValue<decimal?>("P138", null);
            if(d!=null) ret.P_138 = d.Value;
            ret.P_138Specified = (d!=null);
            d = GetValue<decimal?>("P139", null);
            if(d!=null) ret.P_139 = d.Value;
            ret.P_139Specified = (d!=null);
            d = GetValue<decimal?>("P140", null);
            if(d!=null) ret.P_140 = d.Value;
            ret.P_140Specified = (d!=null);
            d = GetValue<decimal?>("P141", null);
            if(d!=null) ret.P_141 = d.Value;
            ret.P_141Specified = (d!=null);
            d = GetValue<decimal?>("P142", null);
            if(d!=null) ret.P_142 = d.Value;
            ret.P_142Specified = (d!=null);
            d = GetValue<decimal?>("P143", null);
            if(d!=null) ret.P_143 = d.Value;
            ret.P_143Specified = (d!=null);
            d = GetValue<decimal?>("P144", null);
            if(d!=null) ret.P_144 = d.Value;
            ret.P_144Specified = (d!=null);
            d = GetValue<decimal?>("P145", null);
            if(d!=null) ret.P_145 = d.Value;
            ret.P_145Specified = (d!=null);
            d = GetValue<decimal?>("P146", null);
            if(d!=null) ret.P_146 = d.Value;
            ret.P_146Specified = (d!=null);
            d = GetValue<decimal?>("P147", null);
            if(d!=null) ret.P_147 = d.Value;
            ret.P_147Specified = (d!=null);
            d = GetValue<decimal?>("P148", null);
            if(d!=null) ret.P_148 = d.Value;
            ret.P_148Specified = (d!=null);
            d = GetValue<decimal?>("P149", null);
            if(d!=null) ret.P_149 = d.Value;
            ret.P_149Specified = (d!=null);
            d = GetValue<decimal?>("P150", null);
            if(d!=null) ret.P_150 = d.Value;
            ret.P_150Specified = (d!=null);
            d = GetValue<decimal?>("P151", null);
            if(d!=null) ret.P_151 = d.Value;
            ret.P_151Specified = (d!=null);
            d = GetValue<decimal?>("P152", null);
            if(d!=null) ret.P_152 = d.Value;
            ret.P_152Specified = (d!=null);
            d = GetValue<decimal?>("P153", null);
            if(d!=null) ret.P_153 = d.Value;
            ret.P_153Specified = (d!=null);
            d = GetValue<decimal?>("P154", null);
            if(d!=null) ret.P_154 = d.Value;
            ret.P_154Specified = (d!=null);
            d = GetValue<decimal?>("P155", null);
            if(d!=null) ret.P_155 = d.Value;
            ret.P_155Specified = (d!=null);
            d = GetValue<decimal?>("P156", null);
            if(d!=null) ret.P_156 = d.Value;
            ret.P_156Specified = (d!=null);
            d = GetValue<decimal?>("P157", null);
            if(d!=null) ret.P_157 = d.Value;
            ret.P_157Specified = (d!=null);
            d = GetValue<decimal?>("P158", null);
            if(d!=null) ret.P_158 = d.Value;
            ret.P_158Specified = (d!=null);
            d = GetValue<decimal?>("P159", null);
            if(d!=null) ret.P_159 = d.Value;
            ret.P_159Specified = (d!=null);
            d = GetValue<decimal?>("P160", null);
            if(d!=null) ret.P_160 = d.Value;
            ret.P_160Specified = (d!=null);
            d = GetValue<decimal?>("P161", null);
            if(d!=null) ret.P_161 = d.Value;
            ret.P_161Specified = (d!=null);
            d = GetValue<decimal?>("P162", null);
            if(d!=null) ret.P_162 = d.Value;
            ret.P_162Specified = (d!=null);
            // P163 to P174 make up the thirteenth and last group that SumUpFields adds into the
            // column totals.
            d = GetValue<decimal?>("P163", null);
            if(d!=null) ret.P_163 = d.Value;
            ret.P_163Specified = (d!=null);
            d = GetValue<decimal?>("P164", null);
            if(d!=null) ret.P_164 = d.Value;
            ret.P_164Specified = (d!=null);
            d = GetValue<decimal?>("P165", null);
            if(d!=null) ret.P_165 = d.Value;
            ret.P_165Specified = (d!=null);
            d = GetValue<decimal?>("P166", null);
            if(d!=null) ret.P_166 = d.Value;
            ret.P_166Specified = (d!=null);
            d = GetValue<decimal?>("P167", null);
            if(d!=null) ret.P_167 = d.Value;
            ret.P_167Specified = (d!=null);
            d = GetValue<decimal?>("P168", null);
            if(d!=null) ret.P_168 = d.Value;
            ret.P_168Specified = (d!=null);
            d = GetValue<decimal?>("P169", null);
            if(d!=null) ret.P_169 = d.Value;
            ret.P_169Specified = (d!=null);
            d = GetValue<decimal?>("P170", null);
            if(d!=null) ret.P_170 = d.Value;
            ret.P_170Specified = (d!=null);
            d = GetValue<decimal?>("P171", null);
            if(d!=null) ret.P_171 = d.Value;
            ret.P_171Specified = (d!=null);
            d = GetValue<decimal?>("P172", null);
            if(d!=null) ret.P_172 = d.Value;
            ret.P_172Specified = (d!=null);
            d = GetValue<decimal?>("P173", null);
            if(d!=null) ret.P_173 = d.Value;
            ret.P_173Specified = (d!=null);
            d = GetValue<decimal?>("P174", null);
            if(d!=null) ret.P_174 = d.Value;
            ret.P_174Specified = (d!=null);
            // P175 to P186 are read like the rest, but SumUpFields overwrites both the value and
            // the flag of all twelve. Any value given for them in the dictionary therefore never
            // reaches Construct's output.
            d = GetValue<decimal?>("P175", null);
            if(d!=null) ret.P_175 = d.Value;
            ret.P_175Specified = (d!=null);
            d = GetValue<decimal?>("P176", null);
            if(d!=null) ret.P_176 = d.Value;
            ret.P_176Specified = (d!=null);
            d = GetValue<decimal?>("P177", null);
            if(d!=null) ret.P_177 = d.Value;
            ret.P_177Specified = (d!=null);
            d = GetValue<decimal?>("P178", null);
            if(d!=null) ret.P_178 = d.Value;
            ret.P_178Specified = (d!=null);
            d = GetValue<decimal?>("P179", null);
            if(d!=null) ret.P_179 = d.Value;
            ret.P_179Specified = (d!=null);
            d = GetValue<decimal?>("P180", null);
            if(d!=null) ret.P_180 = d.Value;
            ret.P_180Specified = (d!=null);
            d = GetValue<decimal?>("P181", null);
            if(d!=null) ret.P_181 = d.Value;
            ret.P_181Specified = (d!=null);
            d = GetValue<decimal?>("P182", null);
            if(d!=null) ret.P_182 = d.Value;
            ret.P_182Specified = (d!=null);
            d = GetValue<decimal?>("P183", null);
            if(d!=null) ret.P_183 = d.Value;
            ret.P_183Specified = (d!=null);
            d = GetValue<decimal?>("P184", null);
            if(d!=null) ret.P_184 = d.Value;
            ret.P_184Specified = (d!=null);
            d = GetValue<decimal?>("P185", null);
            if(d!=null) ret.P_185 = d.Value;
            ret.P_185Specified = (d!=null);
            d = GetValue<decimal?>("P186", null);
            if(d!=null) ret.P_186 = d.Value;
            ret.P_186Specified = (d!=null);
            // P187 to P198 are kept as given. SumUpFields subtracts each one from the matching
            // total: P187 from P_175, on through P198 from P_186.
            d = GetValue<decimal?>("P187", null);
            if(d!=null) ret.P_187 = d.Value;
            ret.P_187Specified = (d!=null);
            d = GetValue<decimal?>("P188", null);
            if(d!=null) ret.P_188 = d.Value;
            ret.P_188Specified = (d!=null);
            d = GetValue<decimal?>("P189", null);
            if(d!=null) ret.P_189 = d.Value;
            ret.P_189Specified = (d!=null);
            d = GetValue<decimal?>("P190", null);
            if(d!=null) ret.P_190 = d.Value;
            ret.P_190Specified = (d!=null);
            d = GetValue<decimal?>("P191", null);
            if(d!=null) ret.P_191 = d.Value;
            ret.P_191Specified = (d!=null);
            d = GetValue<decimal?>("P192", null);
            if(d!=null) ret.P_192 = d.Value;
            ret.P_192Specified = (d!=null);
            d = GetValue<decimal?>("P193", null);
            if(d!=null) ret.P_193 = d.Value;
            ret.P_193Specified = (d!=null);
            d = GetValue<decimal?>("P194", null);
            if(d!=null) ret.P_194 = d.Value;
            ret.P_194Specified = (d!=null);
            d = GetValue<decimal?>("P195", null);
            if(d!=null) ret.P_195 = d.Value;
            ret.P_195Specified = (d!=null);
            d = GetValue<decimal?>("P196", null);
            if(d!=null) ret.P_196 = d.Value;
            ret.P_196Specified = (d!=null);
            d = GetValue<decimal?>("P197", null);
            if(d!=null) ret.P_197 = d.Value;
            ret.P_197Specified = (d!=null);
            d = GetValue<decimal?>("P198", null);
            if(d!=null) ret.P_198 = d.Value;
            ret.P_198Specified = (d!=null);
            // P199 to P210 are also overwritten by SumUpFields, which sets each to a difference
            // floored at 0 and always marks it Specified.
            d = GetValue<decimal?>("P199", null);
            if(d!=null) ret.P_199 = d.Value;
            ret.P_199Specified = (d!=null);
            d = GetValue<decimal?>("P200", null);
            if(d!=null) ret.P_200 = d.Value;
            ret.P_200Specified = (d!=null);
            d = GetValue<decimal?>("P201", null);
            if(d!=null) ret.P_201 = d.Value;
            ret.P_201Specified = (d!=null);
            d = GetValue<decimal?>("P202", null);
            if(d!=null) ret.P_202 = d.Value;
            ret.P_202Specified = (d!=null);
            d = GetValue<decimal?>("P203", null);
            if(d!=null) ret.P_203 = d.Value;
            ret.P_203Specified = (d!=null);
            d = GetValue<decimal?>("P204", null);
            if(d!=null) ret.P_204 = d.Value;
            ret.P_204Specified = (d!=null);
            d = GetValue<decimal?>("P205", null);
            if(d!=null) ret.P_205 = d.Value;
            ret.P_205Specified = (d!=null);
            d = GetValue<decimal?>("P206", null);
            if(d!=null) ret.P_206 = d.Value;
            ret.P_206Specified = (d!=null);
            d = GetValue<decimal?>("P207", null);
            if(d!=null) ret.P_207 = d.Value;
            ret.P_207Specified = (d!=null);
            d = GetValue<decimal?>("P208", null);
            if(d!=null) ret.P_208 = d.Value;
            ret.P_208Specified = (d!=null);
            d = GetValue<decimal?>("P209", null);
            if(d!=null) ret.P_209 = d.Value;
            ret.P_209Specified = (d!=null);
            d = GetValue<decimal?>("P210", null);
            if(d!=null) ret.P_210 = d.Value;
            ret.P_210Specified = (d!=null);
            
            // The returned object is never null, so SumUpFields always computes totals when called
            // from Construct.
            return ret;
        }

        /// <summary>
        /// Builds the Polish address from P010 to P018. Ulica and NrLokalu use the overload without
        /// a default, so an absent key gives whatever the converter returns for null; every other
        /// part falls back to an empty string.
        /// </summary>
        private TAdresPolski AdresPolski()
        {
            return new TAdresPolski() { Wojewodztwo = GetValue<string>("P010", ""), Powiat = GetValue<string>("P011", ""), Gmina = GetValue<string>("P012", ""), Ulica = GetValue<string>("P013"), NrDomu = GetValue<string>("P014", ""), NrLokalu = GetValue<string>("P015"), Miejscowosc = GetValue<string>("P016", ""), KodPocztowy = GetValue<string>("P017", ""), Poczta = GetValue<string>("P018","") };
        }

        /// <summary>
        /// Builds the foreign address. It is reached only when P009 failed the Polish test in
        /// Podmiot1, so that text is treated here as a country code name.
        /// </summary>
        private TAdresZagraniczny AdresZagraniczny()
        {
            TAdresZagraniczny ret = new TAdresZagraniczny();

            // Read without a default. If the converter returns null, Enum.Parse throws
            // ArgumentNullException, which the catch below absorbs like any other parse failure.
            string kraj = GetValue<string>("P009");
            try
            {
                // Case-sensitive parse with no "Item" prefix added, unlike KodUrzedu, so the input
                // must match a TKodKraju member name exactly; otherwise KodKraju stays at its
                // default.
                ret.KodKraju = (TKodKraju)Enum.Parse(typeof(TKodKraju), kraj);
            }
            catch { }

            // Only Miejscowosc has a fallback here. NrDomu has none, unlike in AdresPolski.
            ret.Ulica = GetValue<string>("P013");
            ret.NrDomu = GetValue<string>("P014");
            ret.NrLokalu = GetValue<string>("P015");
            ret.Miejscowosc = GetValue<string>("P016", "");
            ret.KodPocztowy = GetValue<string>("P017");

            return ret;
        }

        /// <summary>
        /// The identifier used when P007 is 2. Keys P008_1 and P008_2 are shared with
        /// IdentyfikatorOsobyNiefizycznej, where they feed PelnaNazwa and REGON, so the same key
        /// fills a different property depending on P007.
        /// </summary>
        private TIdentyfikatorOsobyFizycznej IdentyfikatorOsobyFizycznej()
        {
            // DataUrodzenia is a non-nullable DateTime read without a default, so an absent P008_3
            // depends on how the converter handles null for that type.
            return new TIdentyfikatorOsobyFizycznej() { NIP = GetValue<string>("P001"), Nazwisko = GetValue<string>("P008_1"), ImiePierwsze = GetValue<string>("P008_2"), DataUrodzenia = GetValue<DateTime>("P008_3"), PESEL = GetValue<string>("P008_4") };
        }

        /// <summary>
        /// The identifier used when P007 is 1 or missing.
        /// </summary>
        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            TIdentyfikatorOsobyNiefizycznej ret = new TIdentyfikatorOsobyNiefizycznej();

            ret.NIP = GetValue<string>("P001");
            // P008 fills the name first, and P008_1 replaces it when non-empty. P008 = "A" with
            // P008_1 = "B" gives "B"; an empty or absent P008_1 keeps "A".
            ret.PelnaNazwa = GetValue<string>("P008");
            string pelnaNazwaPodzielona = GetValue<string>("P008_1");
            if (!string.IsNullOrEmpty(pelnaNazwaPodzielona))
                ret.PelnaNazwa = pelnaNazwaPodzielona;
            
            string regon = GetValue<string>("P008_2");
            // Hyphens are removed, so "123-456-78" becomes "12345678". The guard lets null or
            // empty values pass through unchanged, since calling Replace on null would throw.
            if (!string.IsNullOrEmpty(regon))
                regon = regon.Replace("-", "");
            ret.REGON = regon;
            
            return ret;
        }

        /// <summary>
        /// Reads P006 with a fallback of 1. Convert.ToSByte throws OverflowException for values
        /// outside -128 to 127, and the catch then leaves Value at the default of
        /// TNaglowekCelZlozenia. Construct compares that value with 2, so an out-of-range P006
        /// never adds the attachment.
        /// </summary>
        private TNaglowekCelZlozenia CelZlozenia()
        {
            TNaglowekCelZlozenia ret = new TNaglowekCelZlozenia();
            int val = GetValue<int>("P006", 1);
            try
            {
                ret.Value = Convert.ToSByte(val);
            }
            catch { }

            return ret;
        }

        /// <summary>
        /// Returns a new, unfilled form-code object. Whatever it carries comes from
        /// TNaglowekKodFormularza itself, because no field is read here.
        /// </summary>
        private TNaglowekKodFormularza KodFormularza()
        {
            return new TNaglowekKodFormularza();
        }

        /// <summary>
        /// Builds the attachment that Construct adds when CelZlozenia is 2: a fixed header plus one
        /// text position, P_13.
        /// </summary>
        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            Zalacznik_ORDZU ret = new Zalacznik_ORDZU();

            ret.Naglowek = NaglowekORDZU();
            ret.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
            ret.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();
            // Read without a default, so an absent PZ1013 leaves Value as the converter returns
            // for null.
            ret.PozycjeSzczegolowe.P_13.Value = GetValue<string>("PZ1013");

            return ret;
        }

        /// <summary>
        /// A fixed attachment header with variant 2; nothing here is read from the dictionary.
        /// </summary>
        private TNaglowek_ORDZU NaglowekORDZU()
        {
            return new TNaglowek_ORDZU() { KodFormularza = new TNaglowek_ORDZUKodFormularza(), WariantFormularza = 2 };
        }

        /// <summary>
        /// Derives the summary positions in place. The detail fields form thirteen groups of twelve
        /// (P_19–P_30, P_31–P_42, … P_163–P_174), and column k of every group adds into P_(174+k).
        /// Each of P_199–P_210 is then its column total minus the matching P_187–P_198, floored at
        /// 0. Absent inputs count as 0. Running it twice gives the same result, because none of its
        /// outputs are among its inputs.
        /// </summary>
        private void SumUpFields(Deklaracja declaration)
        {
            PozycjeSzczegolowe p = declaration.PozycjeSzczegolowe;
            
            // A document read back through the XmlDocument overload may lack this section. In that
            // case nothing is computed and the declaration is returned unchanged.
            if (p!=null)
            {
                // An unspecified field counts as 0 whatever value it stores. P_175–P_186 and
                // P_199–P_210 are not read here because they are recomputed below.
                decimal globalp19 = p.P_19Specified ? p.P_19 : 0;
                decimal globalp20 = p.P_20Specified ? p.P_20 : 0;
                decimal globalp21 = p.P_21Specified ? p.P_21 : 0;
                decimal globalp22 = p.P_22Specified ? p.P_22 : 0;
                decimal globalp23 = p.P_23Specified ? p.P_23 : 0;
                decimal globalp24 = p.P_24Specified ? p.P_24 : 0;
                decimal globalp25 = p.P_25Specified ? p.P_25 : 0;
                decimal globalp26 = p.P_26Specified ? p.P_26 : 0;
                decimal globalp27 = p.P_27Specified ? p.P_27 : 0;
                decimal globalp28 = p.P_28Specified ? p.P_28 : 0;
                decimal globalp29 = p.P_29Specified ? p.P_29 : 0;
                decimal globalp30 = p.P_30Specified ? p.P_30 : 0;
                decimal globalp31 = p.P_31Specified ? p.P_31 : 0;
                decimal globalp32 = p.P_32Specified ? p.P_32 : 0;
                decimal globalp33 = p.P_33Specified ? p.P_33 : 0;
                decimal globalp34 = p.P_34Specified ? p.P_34 : 0;
                decimal globalp35 = p.P_35Specified ? p.P_35 : 0;
                decimal globalp36 = p.P_36Specified ? p.P_36 : 0;
                decimal globalp37 = p.P_37Specified ? p.P_37 : 0;
                decimal globalp38 = p.P_38Specified ? p.P_38 : 0;
                decimal globalp39 = p.P_39Specified ? p.P_39 : 0;
                decimal globalp40 = p.P_40Specified ? p.P_40 : 0;
                decimal globalp41 = p.P_41Specified ? p.P_41 : 0;
                decimal globalp42 = p.P_42Specified ? p.P_42 : 0;
                decimal globalp43 = p.P_43Specified ? p.P_43 : 0;
                decimal globalp44 = p.P_44Specified ? p.P_44 : 0;
                decimal globalp45 = p.P_45Specified ? p.P_45 : 0;
                decimal globalp46 = p.P_46Specified ? p.P_46 : 0;
                decimal globalp47 = p.P_47Specified ? p.P_47 : 0;
                decimal globalp48 = p.P_48Specified ? p.P_48 : 0;
                decimal globalp49 = p.P_49Specified ? p.P_49 : 0;
                decimal globalp50 = p.P_50Specified ? p.P_50 : 0;
                decimal globalp51 = p.P_51Specified ? p.P_51 : 0;
                decimal globalp52 = p.P_52Specified ? p.P_52 : 0;
                decimal globalp53 = p.P_53Specified ? p.P_53 : 0;
                decimal globalp54 = p.P_54Specified ? p.P_54 : 0;
                decimal globalp55 = p.P_55Specified ? p.P_55 : 0;
                decimal globalp56 = p.P_56Specified ? p.P_56 : 0;
                decimal globalp57 = p.P_57Specified ? p.P_57 : 0;
                decimal globalp58 = p.P_58Specified ? p.P_58 : 0;
                decimal globalp59 = p.P_59Specified ? p.P_59 : 0;
                decimal globalp60 = p.P_60Specified ? p.P_60 : 0;
                decimal globalp61 = p.P_61Specified ? p.P_61 : 0;
                decimal globalp62 = p.P_62Specified ? p.P_62 : 0;
                decimal globalp63 = p.P_63Specified ? p.P_63 : 0;
                decimal globalp64 = p.P_64Specified ? p.P_64 : 0;
                decimal globalp65 = p.P_65Specified ? p.P_65 : 0;
                decimal globalp66 = p.P_66Specified ? p.P_66 : 0;
                decimal globalp67 = p.P_67Specified ? p.P_67 : 0;
                decimal globalp68 = p.P_68Specified ? p.P_68 : 0;
                decimal globalp69 = p.P_69Specified ? p.P_69 : 0;
                decimal globalp70 = p.P_70Specified ? p.P_70 : 0;
                decimal globalp71 = p.P_71Specified ? p.P_71 : 0;
                decimal globalp72 = p.P_72Specified ? p.P_72 : 0;
                decimal globalp73 = p.P_73Specified ? p.P_73 : 0;
                decimal globalp74 = p.P_74Specified ? p.P_74 : 0;
                decimal globalp75 = p.P_75Specified ? p.P_75 : 0;
                decimal globalp76 = p.P_76Specified ? p.P_76 : 0;
                decimal globalp77 = p.P_77Specified ? p.P_77 : 0;
                decimal globalp78 = p.P_78Specified ? p.P_78 : 0;
                decimal globalp79 = p.P_79Specified ? p.P_79 : 0;
                decimal globalp80 = p.P_80Specified ? p.P_80 : 0;
                decimal globalp81 = p.P_81Specified ? p.P_81 : 0;
                decimal globalp82 = p.P_82Specified ? p.P_82 : 0;
                decimal globalp83 = p.P_83Specified ? p.P_83 : 0;
                decimal globalp84 = p.P_84Specified ? p.P_84 : 0;
                decimal globalp85 = p.P_85Specified ? p.P_85 : 0;
                decimal globalp86 = p.P_86Specified ? p.P_86 : 0;
                decimal globalp87 = p.P_87Specified ? p.P_87 : 0;
                decimal globalp88 = p.P_88Specified ? p.P_88 : 0;
                decimal globalp89 = p.P_89Specified ? p.P_89 : 0;
                decimal globalp90 = p.P_90Specified ? p.P_90 : 0;
                decimal globalp91 = p.P_91Specified ? p.P_91 : 0;
                decimal globalp92 = p.P_92Specified ? p.P_92 : 0;
                decimal globalp93 = p.P_93Specified ? p.P_93 : 0;
                decimal globalp94 = p.P_94Specified ? p.P_94 : 0;
                decimal globalp95 = p.P_95Specified ? p.P_95 : 0;
                decimal globalp96 = p.P_96Specified ? p.P_96 : 0;
                decimal globalp97 = p.P_97Specified ? p.P_97 : 0;
                decimal globalp98 = p.P_98Specified ? p.P_98 : 0;
                decimal globalp99 = p.P_99Specified ? p.P_99 : 0;
                decimal globalp100 = p.P_100Specified ? p.P_100 : 0;
                decimal globalp101 = p.P_101Specified ? p.P_101 : 0;
                decimal globalp102 = p.P_102Specified ? p.P_102 : 0;
                decimal globalp103 = p.P_103Specified ? p.P_103 : 0;
                decimal globalp104 = p.P_104Specified ? p.P_104 : 0;
                decimal globalp105 = p.P_105Specified ? p.P_105 : 0;
                decimal globalp106 = p.P_106Specified ? p.P_106 : 0;
                decimal globalp107 = p.P_107Specified ? p.P_107 : 0;
                decimal globalp108 = p.P_108Specified ? p.P_108 : 0;
                decimal globalp109 = p.P_109Specified ? p.P_109 : 0;
                decimal globalp110 = p.P_110Specified ? p.P_110 : 0;
                decimal globalp111 = p.P_111Specified ? p.P_111 : 0;
                decimal globalp112 = p.P_112Specified ? p.P_112 : 0;
                decimal globalp113 = p.P_113Specified ? p.P_113 : 0;
                decimal globalp114 = p.P_114Specified ? p.P_114 : 0;
                decimal globalp115 = p.P_115Specified ? p.P_115 : 0;
                decimal globalp116 = p.P_116Specified ? p.P_116 : 0;
                decimal globalp117 = p.P_117Specified ? p.P_117 : 0;
                decimal globalp118 = p.P_118Specified ? p.P_118 : 0;
                decimal globalp119 = p.P_119Specified ? p.P_119 : 0;
                decimal globalp120 = p.P_120Specified ? p.P_120 : 0;
                decimal globalp121 = p.P_121Specified ? p.P_121 : 0;
                decimal globalp122 = p.P_122Specified ? p.P_122 : 0;
                decimal globalp123 = p.P_123Specified ? p.P_123 : 0;
                decimal globalp124 = p.P_124Specified ? p.P_124 : 0;
                decimal globalp125 = p.P_125Specified ? p.P_125 : 0;
                decimal globalp126 = p.P_126Specified ? p.P_126 : 0;
                decimal globalp127 = p.P_127Specified ? p.P_127 : 0;
                decimal globalp128 = p.P_128Specified ? p.P_128 : 0;
                decimal globalp129 = p.P_129Specified ? p.P_129 : 0;
                decimal globalp130 = p.P_130Specified ? p.P_130 : 0;
                decimal globalp131 = p.P_131Specified ? p.P_131 : 0;
                decimal globalp132 = p.P_132Specified ? p.P_132 : 0;
                decimal globalp133 = p.P_133Specified ? p.P_133 : 0;
                decimal globalp134 = p.P_134Specified ? p.P_134 : 0;
                decimal globalp135 = p.P_135Specified ? p.P_135 : 0;
                decimal globalp136 = p.P_136Specified ? p.P_136 : 0;
                decimal globalp137 = p.P_137Specified ? p.P_137 : 0;
                decimal globalp138 = p.P_138Specified ? p.P_138 : 0;
                decimal globalp139 = p.P_139Specified ? p.P_139 : 0;
                decimal globalp140 = p.P_140Specified ? p.P_140 : 0;
                decimal globalp141 = p.P_141Specified ? p.P_141 : 0;
                decimal globalp142 = p.P_142Specified ? p.P_142 : 0;
                decimal globalp143 = p.P_143Specified ? p.P_143 : 0;
                decimal globalp144 = p.P_144Specified ? p.P_144 : 0;
                decimal globalp145 = p.P_145Specified ? p.P_145 : 0;
                decimal globalp146 = p.P_146Specified ? p.P_146 : 0;
                decimal globalp147 = p.P_147Specified ? p.P_147 : 0;
                decimal globalp148 = p.P_148Specified ? p.P_148 : 0;
                decimal globalp149 = p.P_149Specified ? p.P_149 : 0;
                decimal globalp150 = p.P_150Specified ? p.P_150 : 0;
                decimal globalp151 = p.P_151Specified ? p.P_151 : 0;
                decimal globalp152 = p.P_152Specified ? p.P_152 : 0;
                decimal globalp153 = p.P_153Specified ? p.P_153 : 0;
                decimal globalp154 = p.P_154Specified ? p.P_154 : 0;
                decimal globalp155 = p.P_155Specified ? p.P_155 : 0;
                decimal globalp156 = p.P_156Specified ? p.P_156 : 0;
                decimal globalp157 = p.P_157Specified ? p.P_157 : 0;
                decimal globalp158 = p.P_158Specified ? p.P_158 : 0;
                decimal globalp159 = p.P_159Specified ? p.P_159 : 0;
                decimal globalp160 = p.P_160Specified ? p.P_160 : 0;
                decimal globalp161 = p.P_161Specified ? p.P_161 : 0;
                decimal globalp162 = p.P_162Specified ? p.P_162 : 0;
                decimal globalp163 = p.P_163Specified ? p.P_163 : 0;
                decimal globalp164 = p.P_164Specified ? p.P_164 : 0;
                decimal globalp165 = p.P_165Specified ? p.P_165 : 0;
                decimal globalp166 = p.P_166Specified ? p.P_166 : 0;
                decimal globalp167 = p.P_167Specified ? p.P_167 : 0;
                decimal globalp168 = p.P_168Specified ? p.P_168 : 0;
                decimal globalp169 = p.P_169Specified ? p.P_169 : 0;
                decimal globalp170 = p.P_170Specified ? p.P_170 : 0;
                decimal globalp171 = p.P_171Specified ? p.P_171 : 0;
                decimal globalp172 = p.P_172Specified ? p.P_172 : 0;
                decimal globalp173 = p.P_173Specified ? p.P_173 : 0;
                decimal globalp174 = p.P_174Specified ? p.P_174 : 0;
                // P_187–P_198 are read only to be subtracted. They are never recalculated, so the
                // input value is kept.
                decimal globalp187 = p.P_187Specified ? p.P_187 : 0;
                decimal globalp188 = p.P_188Specified ? p.P_188 : 0;
                decimal globalp189 = p.P_189Specified ? p.P_189 : 0;
                decimal globalp190 = p.P_190Specified ? p.P_190 : 0;
                decimal globalp191 = p.P_191Specified ? p.P_191 : 0;
                decimal globalp192 = p.P_192Specified ? p.P_192 : 0;
                decimal globalp193 = p.P_193Specified ? p.P_193 : 0;
                decimal globalp194 = p.P_194Specified ? p.P_194 : 0;
                decimal globalp195 = p.P_195Specified ? p.P_195 : 0;
                decimal globalp196 = p.P_196Specified ? p.P_196 : 0;
                decimal globalp197 = p.P_197Specified ? p.P_197 : 0;
                decimal globalp198 = p.P_198Specified ? p.P_198 : 0;
                // Column 1 of all thirteen groups, stepping by 12 from P_19 to P_163. Example:
                // P_19 = 100 and P_31 = 50 with the rest absent gives 150. A negative sum, such as
                // P_19 = -30 alone, is floored to 0.
                decimal sump175 = Math.Max(globalp19+globalp31+globalp43+globalp55+globalp67+globalp79+globalp91+globalp103+globalp115+globalp127+globalp139+globalp151+globalp163, 0);
                // The flag follows the floored sum, so a zero total is marked unspecified even
                // though its value is still set to 0.
                p.P_175Specified = (sump175 > 0);
                p.P_175 = sump175;
                // The same pattern for columns 2 to 12: P_176 starts at P_20, and so on up to
                // P_186, which starts at P_30.
                decimal sump176 = Math.Max(globalp20+globalp32+globalp44+globalp56+globalp68+globalp80+globalp92+globalp104+globalp116+globalp128+globalp140+globalp152+globalp164, 0);
                p.P_176Specified = (sump176 > 0);
                p.P_176 = sump176;
                decimal sump177 = Math.Max(globalp21+globalp33+globalp45+globalp57+globalp69+globalp81+globalp93+globalp105+globalp117+globalp129+globalp141+globalp153+globalp165, 0);
                p.P_177Specified = (sump177 > 0);
                p.P_177 = sump177;
                decimal sump178 = Math.Max(globalp22+globalp34+globalp46+globalp58+globalp70+globalp82+globalp94+globalp106+globalp118+globalp130+globalp142+globalp154+globalp166, 0);
                p.P_178Specified = (sump178 > 0);
                p.P_178 = sump178;
                decimal sump179 = Math.Max(globalp23+globalp35+globalp47+globalp59+globalp71+globalp83+globalp95+globalp107+globalp119+globalp131+globalp143+globalp155+globalp167, 0);
                p.P_179Specified = (sump179 > 0);
                p.P_179 = sump179;
                decimal sump180 = Math.Max(globalp24+globalp36+globalp48+globalp60+globalp72+globalp84+globalp96+globalp108+globalp120+globalp132+globalp144+globalp156+globalp168, 0);
                p.P_180Specified = (sump180 > 0);
                p.P_180 = sump180;
                decimal sump181 = Math.Max(globalp25+globalp37+globalp49+globalp61+globalp73+globalp85+globalp97+globalp109+globalp121+globalp133+globalp145+globalp157+globalp169, 0);
                p.P_181Specified = (sump181 > 0);
                p.P_181 = sump181;
                decimal sump182 = Math.Max(globalp26+globalp38+globalp50+globalp62+globalp74+globalp86+globalp98+globalp110+globalp122+globalp134+globalp146+globalp158+globalp170, 0);
                p.P_182Specified = (sump182 > 0);
                p.P_182 = sump182;
                decimal sump183 = Math.Max(globalp27+globalp39+globalp51+globalp63+globalp75+globalp87+globalp99+globalp111+globalp123+globalp135+globalp147+globalp159+globalp171, 0);
                p.P_183Specified = (sump183 > 0);
                p.P_183 = sump183;
                decimal sump184 = Math.Max(globalp28+globalp40+globalp52+globalp64+globalp76+globalp88+globalp100+globalp112+globalp124+globalp136+globalp148+globalp160+globalp172, 0);
                p.P_184Specified = (sump184 > 0);
                p.P_184 = sump184;
                decimal sump185 = Math.Max(globalp29+globalp41+globalp53+globalp65+globalp77+globalp89+globalp101+globalp113+globalp125+globalp137+globalp149+globalp161+globalp173, 0);
                p.P_185Specified = (sump185 > 0);
                p.P_185 = sump185;
                // The last column ends at P_174, the twelfth field of the thirteenth group.
                decimal sump186 = Math.Max(globalp30+globalp42+globalp54+globalp66+globalp78+globalp90+globalp102+globalp114+globalp126+globalp138+globalp150+globalp162+globalp174, 0);
                p.P_186Specified = (sump186 > 0);
                p.P_186 = sump186;
                // Uses the floored column total, not the raw sum. Example: sump175 = 150 and P_187
                // = 200 gives max(-50, 0) = 0; with P_187 absent the result stays 150.
                decimal sump199 = Math.Max(sump175 - globalp187, 0);
                p.P_199 = sump199;
                // Unlike the column totals, these are always marked Specified, even when they are
                // 0.
                p.P_199Specified = true;
                decimal sump200 = Math.Max(sump176 - globalp188, 0);
                p.P_200 = sump200;
                p.P_200Specified = true;
                decimal sump201 = Math.Max(sump177 - globalp189, 0);
                p.P_201 = sump201;
                p.P_201Specified = true;
                decimal sump202 = Math.Max(sump178 - globalp190, 0);
                p.P_202 = sump202;
                p.P_202Specified = true;
                decimal sump203 = Math.Max(sump179 - globalp191, 0);
                p.P_203 = sump203;
                p.P_203Specified = true;
                decimal sump204 = Math.Max(sump180 - globalp192, 0);
                p.P_204 = sump204;
                p.P_204Specified = true;
                decimal sump205 = Math.Max(sump181 - globalp193, 0);
                p.P_205 = sump205;
                p.P_205Specified = true;
                decimal sump206 = Math.Max(sump182 - globalp194, 0);
                p.P_206 = sump206;
                p.P_206Specified = true;
                decimal sump207 = Math.Max(sump183 - globalp195, 0);
                p.P_207 = sump207;
                p.P_207Specified = true;
                decimal sump208 = Math.Max(sump184 - globalp196, 0);
                p.P_208 = sump208;
                p.P_208Specified = true;
                decimal sump209 = Math.Max(sump185 - globalp197, 0);
                p.P_209 = sump209;
                p.P_209Specified = true;
                // The last pair: P_186 minus P_198 gives P_210, the end of the range that
                // PozycjeSzczegolowe reads.
                decimal sump210 = Math.Max(sump186 - globalp198, 0);
                p.P_210 = sump210;
                p.P_210Specified = true;
            }
        }
    }
}
