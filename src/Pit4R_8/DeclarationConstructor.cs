/*
 * Builds a Deklaracja object from a dictionary of string field values keyed by codes such as
 * "P009", then serializes it to an XmlDocument through XmlCreator. Construct stores the dictionary
 * in a field, and both GetValue overloads read it while Naglowek, Podmiot1 and PozycjeSzczegolowe
 * fill their parts. Each raw string goes through ValueDataTypeConverter, which turns it into the
 * requested type and applies defaults. An optional Zalacznik_ORDZU is attached, and then
 * SumUpFields overwrites three blocks of computed totals before serialization. The public
 * SumUpFields(XmlDocument) overload reruns only that totaling on an already serialized declaration
 * and never touches the dictionary.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.TaxDeclarationForms.Pit4R_8
{
    /// <summary>
    /// An instance keeps its converter and XML creator for its whole lifetime, but holds the field
    /// dictionary only for the most recent Construct call. The private readers therefore work only
    /// during or after a Construct, and a second call replaces the dictionary that the builders
    /// read.
    /// </summary>
    internal class DeclarationConstructor
    {
        /// <summary>
        /// Every GetValue call goes through this converter together with the field name, so the
        /// rules for turning text into typed values live in ValueDataTypeConverter rather than in
        /// this class.
        /// </summary>
        private ValueDataTypeConverter valueConverter;
        /// <summary>
        /// Assigned at the start of Construct and read by both GetValue overloads. It stays null
        /// until the first Construct, so any field reader called before then would throw a
        /// NullReferenceException on TryGetValue.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, String> taxDeclarationFields;
        /// <summary>
        /// Used in both directions: Create(Deklaracja) produces an XmlDocument, and
        /// Create(XmlDocument) reads a document back into a Deklaracja for the recalculating
        /// overload.
        /// </summary>
        private XmlCreator<Deklaracja> xmlCreator;

        /// <summary>
        /// The form type only configures the converter; no dictionary is needed here, because each
        /// Construct call supplies its own.
        /// </summary>
        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            valueConverter = new ValueDataTypeConverter(formType);
            xmlCreator = new XmlCreator<Deklaracja>(true);                       
        }

        /// <summary>
        /// Builds the sections in this order: header, subject, detail positions, optional
        /// attachment, then totals. The order matters. The attachment test reads
        /// Naglowek.CelZlozenia, so the header must exist first. SumUpFields must run last, because
        /// it overwrites computed positions that PozycjeSzczegolowe has just copied from the
        /// dictionary.
        /// </summary>
        public System.Xml.XmlDocument Construct(System.Collections.Generic.Dictionary<string, String> taxDeclarationFields)
        {
            // Must come before any section builder runs, since all of them read their fields
            // through GetValue.
            this.taxDeclarationFields = taxDeclarationFields;
            Deklaracja dek = new Deklaracja();
            dek.Naglowek = Naglowek();
            dek.Podmiot1 = Podmiot1();
            dek.PozycjeSzczegolowe = PozycjeSzczegolowe();
            // CelZlozenia() always returns an object, so Value can be read here without a null
            // check. The attachment is added only when that value is 2 and PZ1013 holds a
            // non-empty string. For example, with P006 "1" or a blank PZ1013, Zalaczniki stays
            // unset.
            if (dek.Naglowek.CelZlozenia.Value == 2 && !string.IsNullOrEmpty(GetValue<string>("PZ1013")))
            {
                // Zalaczniki is created only inside this branch, so a declaration without the
                // attachment carries no Zalaczniki object at all.
                dek.Zalaczniki = new DeklaracjaZalaczniki();
                dek.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();
            }
            dek.Pouczenia = 1;
            // Recomputes P_69–P_80, P_133–P_144 and P_157–P_168 from the positions just filled.
            // This replaces whatever PozycjeSzczegolowe copied from the keys P069–P080, P133–P144
            // and P157–P168.
            SumUpFields(dek);
            return xmlCreator.Create(dek);
        }
        /// <summary>
        /// Round-trips the document: reads it into a Deklaracja, recomputes the totals and
        /// serializes it again. The recomputation changes only PozycjeSzczegolowe.
        /// taxDeclarationFields is neither read nor required, so this overload also works on an
        /// instance that never ran Construct. Every position that feeds a formula must parse with
        /// decimal.Parse, or a FormatException escapes to the caller.
        /// </summary>
        public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
        {
            Deklaracja dek = xmlCreator.Create(xmlDeclaration);
            SumUpFields(dek);
            
            return xmlCreator.Create(dek);
        }
        /// <summary>
        /// When the key is absent, TryGetValue leaves value as null, so the converter receives null
        /// and decides what an absent field becomes. This overload passes no default, so the result
        /// is whatever the converter yields without one.
        /// </summary>
        private T GetValue<T>(string fieldName)
        {
            String value = null;
            taxDeclarationFields.TryGetValue(fieldName, out value);
            return valueConverter.GetValue<T>(fieldName, value);
        }

        /// <summary>
        /// Same lookup as above, but the caller's default is handed to the converter.
        /// PozycjeSzczegolowe passes null defaults and treats a null result as "leave this position
        /// unset", so it relies on the converter returning that default for absent fields.
        /// </summary>
        private T GetValue<T>(string fieldName, T defaultValue)
        {
            String value = null;
            taxDeclarationFields.TryGetValue(fieldName, out value);
            return valueConverter.GetValue<T>(fieldName, value, defaultValue);
        }

        /// <summary>
        /// Fills the header: form code, the constant variant 8, year, office code and purpose.
        /// CelZlozenia is built last; Construct later reads its Value to decide whether to add the
        /// attachment.
        /// </summary>
        private TNaglowek Naglowek()
        {
            TNaglowek ret = new TNaglowek();
            ret.KodFormularza = KodFormularza();
            ret.WariantFormularza = (sbyte)8;
            // The default comes from the local clock at the moment of the call, so a dictionary
            // without P004 yields the current calendar year. The int is stored as its decimal
            // text.
            ret.Rok = GetValue<int>("P004", DateTime.Now.Year).ToString();
            // The empty-string default is meant to keep us non-null for the StartsWith call below,
            // provided the converter returns that default for an absent P005.
            var us = GetValue<string>("P005", "");
            // Any exception in this block is swallowed, including Enum.Parse's ArgumentException
            // for a name TKodUS does not define. KodUrzedu then keeps its default value instead of
            // failing the whole declaration.
            try
            {
                // The enum lookup expects names with an "Item" prefix, so a raw value such as
                // "123" becomes "Item123" before parsing. A value that already starts with "Item"
                // passes through unchanged, so the prefix is never doubled.
                if (!us.StartsWith("Item")) us = "Item" + us;
                ret.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), us);
            }
            catch { }
            ret.CelZlozenia = CelZlozenia();

            return ret;
        }

        /// <summary>
        /// P007 selects the identifier type. The value 1, which is also the default when the field
        /// is absent, builds a TIdentyfikatorOsobyNiefizycznej. The value 2 builds a
        /// TIdentyfikatorOsobyFizycznej. Any other value, e.g. 3, leaves Item unset on a returned
        /// object that is itself never null.
        /// </summary>
        private eDeklaracje.TaxDeclarationForms.Pit4R_8.DeklaracjaPodmiot1 Podmiot1()
        {
            eDeklaracje.TaxDeclarationForms.Pit4R_8.DeklaracjaPodmiot1 ret = new eDeklaracje.TaxDeclarationForms.Pit4R_8.DeklaracjaPodmiot1();

            var isOrganization = GetValue<int>("P007", 1);

            if (isOrganization == 1)
            {
                ret.Item = IdentyfikatorOsobyNiefizycznej();
            }
            else if (isOrganization == 2)
            {
                ret.Item = IdentyfikatorOsobyFizycznej();
            }
            return ret;
        }

        #region Fields

        //strona 1

        private eDeklaracje.TaxDeclarationForms.Pit4R_8.PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            // Copies each detail position from the keys P009–P169 into the property with the
            // matching number. Integer fields (P009–P014 and P021–P026) are written as their int
            // text. Every other numeric field is read as decimal and truncated toward zero by the
            // int cast, so 1234.99 becomes "1234" and -5.7 becomes "-5". A null result leaves the
            // property unset, which SumUpFields later counts as 0.
            eDeklaracje.TaxDeclarationForms.Pit4R_8.PozycjeSzczegolowe ret = new eDeklaracje.TaxDeclarationForms.Pit4R_8.PozycjeSzczegolowe();



            // These six fields are requested as int?, so no truncation applies; a converter result
            // of 7 is stored as "7".
            int? p9= GetValue<int?>("P009", null);
            if (p9!=null) ret.P_9 = p9.Value.ToString();
            int? p10= GetValue<int?>("P010", null);
            if (p10!=null) ret.P_10 = p10.Value.ToString();
            int? p11= GetValue<int?>("P011", null);
            if (p11!=null) ret.P_11 = p11.Value.ToString();
            int? p12= GetValue<int?>("P012", null);
            if (p12!=null) ret.P_12 = p12.Value.ToString();
            int? p13= GetValue<int?>("P013", null);
            if (p13!=null) ret.P_13 = p13.Value.ToString();
            int? p14= GetValue<int?>("P014", null);
            if (p14!=null) ret.P_14 = p14.Value.ToString();
            // From here on the decimal pattern applies. The explicit conversion of a decimal? to
            // int reads its Value, so it runs only inside the null check. A value outside the int
            // range makes the conversion throw OverflowException.
            decimal? p15= GetValue<decimal?>("P015", null);
            if (p15!=null) ret.P_15 = ((int)p15).ToString();
            decimal? p16= GetValue<decimal?>("P016", null);
            if (p16!=null) ret.P_16 = ((int)p16).ToString();
            decimal? p17= GetValue<decimal?>("P017", null);
            if (p17!=null) ret.P_17 = ((int)p17).ToString();
            decimal? p18= GetValue<decimal?>("P018", null);
            if (p18!=null) ret.P_18 = ((int)p18).ToString();
            decimal? p19= GetValue<decimal?>("P019", null);
            if (p19!=null) ret.P_19 = ((int)p19).ToString();
            decimal? p20= GetValue<decimal?>("P020", null);
            if (p20!=null) ret.P_20 = ((int)p20).ToString();
            // P021–P026 return to the int? pattern. SumUpFields does not read them, so they never
            // enter any total.
            int? p21= GetValue<int?>("P021", null);
            if (p21!=null) ret.P_21 = p21.Value.ToString();
            int? p22= GetValue<int?>("P022", null);
            if (p22!=null) ret.P_22 = p22.Value.ToString();
            int? p23= GetValue<int?>("P023", null);
            if (p23!=null) ret.P_23 = p23.Value.ToString();
            int? p24= GetValue<int?>("P024", null);
            if (p24!=null) ret.P_24 = p24.Value.ToString();
            int? p25= GetValue<int?>("P025", null);
            if (p25!=null) ret.P_25 = p25.Value.ToString();
            int? p26= GetValue<int?>("P026", null);
            if (p26!=null) ret.P_26 = p26.Value.ToString();
            // From P027 through P168 every field uses the decimal-and-truncate pattern.
            decimal? p27= GetValue<decimal?>("P027", null);
            if (p27!=null) ret.P_27 = ((int)p27).ToString();
            decimal? p28= GetValue<decimal?>("P028", null);
            if (p28!=null) ret.P_28 = ((int)p28).ToString();
            decimal? p29= GetValue<decimal?>("P029", null);
            if (p29!=null) ret.P_29 = ((int)p29).ToString();
            decimal? p30= GetValue<decimal?>("P030", null);
            if (p30!=null) ret.P_30 = ((int)p30).ToString();
            decimal? p31= GetValue<decimal?>("P031", null);
            if (p31!=null) ret.P_31 = ((int)p31).ToString();
            decimal? p32= GetValue<decimal?>("P032", null);
            if (p32!=null) ret.P_32 = ((int)p32).ToString();
            decimal? p33= GetValue<decimal?>("P033", null);
            if (p33!=null) ret.P_33 = ((int)p33).ToString();
            decimal? p34= GetValue<decimal?>("P034", null);
            if (p34!=null) ret.P_34 = ((int)p34).ToString();
            decimal? p35= GetValue<decimal?>("P035", null);
            if (p35!=null) ret.P_35 = ((int)p35).ToString();
            decimal? p36= GetValue<decimal?>("P036", null);
            if (p36!=null) ret.P_36 = ((int)p36).ToString();
            decimal? p37= GetValue<decimal?>("P037", null);
            if (p37!=null) ret.P_37 = ((int)p37).ToString();
            decimal? p38= GetValue<decimal?>("P038", null);
            if (p38!=null) ret.P_38 = ((int)p38).ToString();
            decimal? p39= GetValue<decimal?>("P039", null);
            if (p39!=null) ret.P_39 = ((int)p39).ToString();
            decimal? p40= GetValue<decimal?>("P040", null);
            if (p40!=null) ret.P_40 = ((int)p40).ToString();
            decimal? p41= GetValue<decimal?>("P041", null);
            if (p41!=null) ret.P_41 = ((int)p41).ToString();
            decimal? p42= GetValue<decimal?>("P042", null);
            if (p42!=null) ret.P_42 = ((int)p42).ToString();
            decimal? p43= GetValue<decimal?>("P043", null);
            if (p43!=null) ret.P_43 = ((int)p43).ToString();
            decimal? p44= GetValue<decimal?>("P044", null);
            if (p44!=null) ret.P_44 = ((int)p44).ToString();
            decimal? p45= GetValue<decimal?>("P045", null);
            if (p45!=null) ret.P_45 = ((int)p45).ToString();
            decimal? p46= GetValue<decimal?>("P046", null);
            if (p46!=null) ret.P_46 = ((int)p46).ToString();
            decimal? p47= GetValue<decimal?>("P047", null);
            if (p47!=null) ret.P_47 = ((int)p47).ToString();
            decimal? p48= GetValue<decimal?>("P048", null);
            if (p48!=null) ret.P_48 = ((int)p48).ToString();
            decimal? p49= GetValue<decimal?>("P049", null);
            if (p49!=null) ret.P_49 = ((int)p49).ToString();
            decimal? p50= GetValue<decimal?>("P050", null);
            if (p50!=null) ret.P_50 = ((int)p50).ToString();
            decimal? p51= GetValue<decimal?>("P051", null);
            if (p51!=null) ret.P_51 = ((int)p51).ToString();
            decimal? p52= GetValue<decimal?>("P052", null);
            if (p52!=null) ret.P_52 = ((int)p52).ToString();
            decimal? p53= GetValue<decimal?>("P053", null);
            if (p53!=null) ret.P_53 = ((int)p53).ToString();
            decimal? p54= GetValue<decimal?>("P054", null);
            if (p54!=null) ret.P_54 = ((int)p54).ToString();
            decimal? p55= GetValue<decimal?>("P055", null);
            if (p55!=null) ret.P_55 = ((int)p55).ToString();
            decimal? p56= GetValue<decimal?>("P056", null);
            if (p56!=null) ret.P_56 = ((int)p56).ToString();
            decimal? p57= GetValue<decimal?>("P057", null);
            if (p57!=null) ret.P_57 = ((int)p57).ToString();
            decimal? p58= GetValue<decimal?>("P058", null);
            if (p58!=null) ret.P_58 = ((int)p58).ToString();
            decimal? p59= GetValue<decimal?>("P059", null);
            if (p59!=null) ret.P_59 = ((int)p59).ToString();
            decimal? p60= GetValue<decimal?>("P060", null);
            if (p60!=null) ret.P_60 = ((int)p60).ToString();
            decimal? p61= GetValue<decimal?>("P061", null);
            if (p61!=null) ret.P_61 = ((int)p61).ToString();
            decimal? p62= GetValue<decimal?>("P062", null);
            if (p62!=null) ret.P_62 = ((int)p62).ToString();
            decimal? p63= GetValue<decimal?>("P063", null);
            if (p63!=null) ret.P_63 = ((int)p63).ToString();
            decimal? p64= GetValue<decimal?>("P064", null);
            if (p64!=null) ret.P_64 = ((int)p64).ToString();
            decimal? p65= GetValue<decimal?>("P065", null);
            if (p65!=null) ret.P_65 = ((int)p65).ToString();
            decimal? p66= GetValue<decimal?>("P066", null);
            if (p66!=null) ret.P_66 = ((int)p66).ToString();
            decimal? p67= GetValue<decimal?>("P067", null);
            if (p67!=null) ret.P_67 = ((int)p67).ToString();
            decimal? p68= GetValue<decimal?>("P068", null);
            if (p68!=null) ret.P_68 = ((int)p68).ToString();
            // P069–P080 are copied here, but the SumUpFields call in Construct overwrites them
            // with computed sums. Values supplied under these keys therefore never reach the
            // serialized output.
            decimal? p69= GetValue<decimal?>("P069", null);
            if (p69!=null) ret.P_69 = ((int)p69).ToString();
            decimal? p70= GetValue<decimal?>("P070", null);
            if (p70!=null) ret.P_70 = ((int)p70).ToString();
            decimal? p71= GetValue<decimal?>("P071", null);
            if (p71!=null) ret.P_71 = ((int)p71).ToString();
            decimal? p72= GetValue<decimal?>("P072", null);
            if (p72!=null) ret.P_72 = ((int)p72).ToString();
            decimal? p73= GetValue<decimal?>("P073", null);
            if (p73!=null) ret.P_73 = ((int)p73).ToString();
            decimal? p74= GetValue<decimal?>("P074", null);
            if (p74!=null) ret.P_74 = ((int)p74).ToString();
            decimal? p75= GetValue<decimal?>("P075", null);
            if (p75!=null) ret.P_75 = ((int)p75).ToString();
            decimal? p76= GetValue<decimal?>("P076", null);
            if (p76!=null) ret.P_76 = ((int)p76).ToString();
            decimal? p77= GetValue<decimal?>("P077", null);
            if (p77!=null) ret.P_77 = ((int)p77).ToString();
            decimal? p78= GetValue<decimal?>("P078", null);
            if (p78!=null) ret.P_78 = ((int)p78).ToString();
            decimal? p79= GetValue<decimal?>("P079", null);
            if (p79!=null) ret.P_79 = ((int)p79).ToString();
            decimal? p80= GetValue<decimal?>("P080", null);
            if (p80!=null) ret.P_80 = ((int)p80).ToString();
            // P081–P132 feed only the second block of totals. P081–P092 and P109–P132 are
            // subtracted there, and P093–P108 are added.
            decimal? p81= GetValue<decimal?>("P081", null);
            if (p81!=null) ret.P_81 = ((int)p81).ToString();
            decimal? p82= GetValue<decimal?>("P082", null);
            if (p82!=null) ret.P_82 = ((int)p82).ToString();
            decimal? p83= GetValue<decimal?>("P083", null);
            if (p83!=null) ret.P_83 = ((int)p83).ToString();
            decimal? p84= GetValue<decimal?>("P084", null);
            if (p84!=null) ret.P_84 = ((int)p84).ToString();
            decimal? p85= GetValue<decimal?>("P085", null);
            if (p85!=null) ret.P_85 = ((int)p85).ToString();
            decimal? p86= GetValue<decimal?>("P086", null);
            if (p86!=null) ret.P_86 = ((int)p86).ToString();
            decimal? p87= GetValue<decimal?>("P087", null);
            if (p87!=null) ret.P_87 = ((int)p87).ToString();
            decimal? p88= GetValue<decimal?>("P088", null);
            if (p88!=null) ret.P_88 = ((int)p88).ToString();
            decimal? p89= GetValue<decimal?>("P089", null);
            if (p89!=null) ret.P_89 = ((int)p89).ToString();
            decimal? p90= GetValue<decimal?>("P090", null);
            if (p90!=null) ret.P_90 = ((int)p90).ToString();
            decimal? p91= GetValue<decimal?>("P091", null);
            if (p91!=null) ret.P_91 = ((int)p91).ToString();
            decimal? p92= GetValue<decimal?>("P092", null);
            if (p92!=null) ret.P_92 = ((int)p92).ToString();
            decimal? p93= GetValue<decimal?>("P093", null);
            if (p93!=null) ret.P_93 = ((int)p93).ToString();
            decimal? p94= GetValue<decimal?>("P094", null);
            if (p94!=null) ret.P_94 = ((int)p94).ToString();
            decimal? p95= GetValue<decimal?>("P095", null);
            if (p95!=null) ret.P_95 = ((int)p95).ToString();
            decimal? p96= GetValue<decimal?>("P096", null);
            if (p96!=null) ret.P_96 = ((int)p96).ToString();
            decimal? p97= GetValue<decimal?>("P097", null);
            if (p97!=null) ret.P_97 = ((int)p97).ToString();
            decimal? p98= GetValue<decimal?>("P098", null);
            if (p98!=null) ret.P_98 = ((int)p98).ToString();
            decimal? p99= GetValue<decimal?>("P099", null);
            if (p99!=null) ret.P_99 = ((int)p99).ToString();
            decimal? p100= GetValue<decimal?>("P100", null);
            if (p100!=null) ret.P_100 = ((int)p100).ToString();
            decimal? p101= GetValue<decimal?>("P101", null);
            if (p101!=null) ret.P_101 = ((int)p101).ToString();
            decimal? p102= GetValue<decimal?>("P102", null);
            if (p102!=null) ret.P_102 = ((int)p102).ToString();
            decimal? p103= GetValue<decimal?>("P103", null);
            if (p103!=null) ret.P_103 = ((int)p103).ToString();
            decimal? p104= GetValue<decimal?>("P104", null);
            if (p104!=null) ret.P_104 = ((int)p104).ToString();
            decimal? p105= GetValue<decimal?>("P105", null);
            if (p105!=null) ret.P_105 = ((int)p105).ToString();
            decimal? p106= GetValue<decimal?>("P106", null);
            if (p106!=null) ret.P_106 = ((int)p106).ToString();
            decimal? p107= GetValue<decimal?>("P107", null);
            if (p107!=null) ret.P_107 = ((int)p107).ToString();
            decimal? p108= GetValue<decimal?>("P108", null);
            if (p108!=null) ret.P_108 = ((int)p108).ToString();
            decimal? p109= GetValue<decimal?>("P109", null);
            if (p109!=null) ret.P_109 = ((int)p109).ToString();
            decimal? p110= GetValue<decimal?>("P110", null);
            if (p110!=null) ret.P_110 = ((int)p110).ToString();
            decimal? p111= GetValue<decimal?>("P111", null);
            if (p111!=null) ret.P_111 = ((int)p111).ToString();
            decimal? p112= GetValue<decimal?>("P112", null);
            if (p112!=null) ret.P_112 = ((int)p112).ToString();
            decimal? p113= GetValue<decimal?>("P113", null);
            if (p113!=null) ret.P_113 = ((int)p113).ToString();
            decimal? p114= GetValue<decimal?>("P114", null);
            if (p114!=null) ret.P_114 = ((int)p114).ToString();
            decimal? p115= GetValue<decimal?>("P115", null);
            if (p115!=null) ret.P_115 = ((int)p115).ToString();
            decimal? p116= GetValue<decimal?>("P116", null);
            if (p116!=null) ret.P_116 = ((int)p116).ToString();
            decimal? p117= GetValue<decimal?>("P117", null);
            if (p117!=null) ret.P_117 = ((int)p117).ToString();
            decimal? p118= GetValue<decimal?>("P118", null);
            if (p118!=null) ret.P_118 = ((int)p118).ToString();
            decimal? p119= GetValue<decimal?>("P119", null);
            if (p119!=null) ret.P_119 = ((int)p119).ToString();
            decimal? p120= GetValue<decimal?>("P120", null);
            if (p120!=null) ret.P_120 = ((int)p120).ToString();
            // P133–P144 are likewise replaced by SumUpFields with totals from the second block.
            decimal? p121= GetValue<decimal?>("P121", null);
            if (p121!=null) ret.P_121 = ((int)p121).ToString();
            decimal? p122= GetValue<decimal?>("P122", null);
            if (p122!=null) ret.P_122 = ((int)p122).ToString();
            decimal? p123= GetValue<decimal?>("P123", null);
            if (p123!=null) ret.P_123 = ((int)p123).ToString();
            decimal? p124= GetValue<decimal?>("P124", null);
            if (p124!=null) ret.P_124 = ((int)p124).ToString();
            decimal? p125= GetValue<decimal?>("P125", null);
            if (p125!=null) ret.P_125 = ((int)p125).ToString();
            decimal? p126= GetValue<decimal?>("P126", null);
            if (p126!=null) ret.P_126 = ((int)p126).ToString();
            decimal? p127= GetValue<decimal?>("P127", null);
            if (p127!=null) ret.P_127 = ((int)p127).ToString();
            decimal? p128= GetValue<decimal?>("P128", null);
            if (p128!=null) ret.P_128 = ((int)p128).ToString();
            decimal? p129= GetValue<decimal?>("P129", null);
            if (p129!=null) ret.P_129 = ((int)p129).ToString();
            decimal? p130= GetValue<decimal?>("P130", null);
            if (p130!=null) ret.P_130 = ((int)p130).ToString();
            decimal? p131= GetValue<decimal?>("P131", null);
            if (p131!=null) ret.P_131 = ((int)p131).ToString();
            decimal? p132= GetValue<decimal?>("P132", null);
            if (p132!=null) ret.P_132 = ((int)p132).ToString();
            decimal? p133= GetValue<decimal?>("P133", null);
            if (p133!=null) ret.P_133 = ((int)p133).ToString();
            decimal? p134= GetValue<decimal?>("P134", null);
            if (p134!=null) ret.P_134 = ((int)p134).ToString();
            decimal? p135= GetValue<decimal?>("P135", null);
            if (p135!=null) ret.P_135 = ((int)p135).ToString();
            decimal? p136= GetValue<decimal?>("P136", null);
            if (p136!=null) ret.P_136 = ((int)p136).ToString();
            decimal? p137= GetValue<decimal?>("P137", null);
            if (p137!=null) ret.P_137 = ((int)p137).ToString();
            decimal? p138= GetValue<decimal?>("P138", null);
            if (p138!=null) ret.P_138 = ((int)p138).ToString();
            decimal? p139= GetValue<decimal?>("P139", null);
            if (p139!=null) ret.P_139 = ((int)p139).ToString();
            decimal? p140= GetValue<decimal?>("P140", null);
            if (p140!=null) ret.P_140 = ((int)p140).ToString();
            decimal? p141= GetValue<decimal?>("P141", null);
            if (p141!=null) ret.P_141 = ((int)p141).ToString();
            decimal? p142= GetValue<decimal?>("P142", null);
            if (p142!=null) ret.P_142 = ((int)p142).ToString();
            decimal? p143= GetValue<decimal?>("P143", null);
            if (p143!=null) ret.P_143 = ((int)p143).ToString();
            decimal? p144= GetValue<decimal?>("P144", null);
            if (p144!=null) ret.P_144 = ((int)p144).ToString();
            // P145–P156 are subtracted only in the third block of totals.
            decimal? p145= GetValue<decimal?>("P145", null);
            if (p145!=null) ret.P_145 = ((int)p145).ToString();
            decimal? p146= GetValue<decimal?>("P146", null);
            if (p146!=null) ret.P_146 = ((int)p146).ToString();
            decimal? p147= GetValue<decimal?>("P147", null);
            if (p147!=null) ret.P_147 = ((int)p147).ToString();
            decimal? p148= GetValue<decimal?>("P148", null);
            if (p148!=null) ret.P_148 = ((int)p148).ToString();
            decimal? p149= GetValue<decimal?>("P149", null);
            if (p149!=null) ret.P_149 = ((int)p149).ToString();
            decimal? p150= GetValue<decimal?>("P150", null);
            if (p150!=null) ret.P_150 = ((int)p150).ToString();
            decimal? p151= GetValue<decimal?>("P151", null);
            if (p151!=null) ret.P_151 = ((int)p151).ToString();
            decimal? p152= GetValue<decimal?>("P152", null);
            if (p152!=null) ret.P_152 = ((int)p152).ToString();
            decimal? p153= GetValue<decimal?>("P153", null);
            if (p153!=null) ret.P_153 = ((int)p153).ToString();
            decimal? p154= GetValue<decimal?>("P154", null);
            if (p154!=null) ret.P_154 = ((int)p154).ToString();
            decimal? p155= GetValue<decimal?>("P155", null);
            if (p155!=null) ret.P_155 = ((int)p155).ToString();
            decimal? p156= GetValue<decimal?>("P156", null);
            if (p156!=null) ret.P_156 = ((int)p156).ToString();
            // P157–P168 are also replaced by SumUpFields, where they are additionally truncated to
            // whole numbers.
            decimal? p157= GetValue<decimal?>("P157", null);
            if (p157!=null) ret.P_157 = ((int)p157).ToString();
            decimal? p158= GetValue<decimal?>("P158", null);
            if (p158!=null) ret.P_158 = ((int)p158).ToString();
            decimal? p159= GetValue<decimal?>("P159", null);
            if (p159!=null) ret.P_159 = ((int)p159).ToString();
            decimal? p160= GetValue<decimal?>("P160", null);
            if (p160!=null) ret.P_160 = ((int)p160).ToString();
            decimal? p161= GetValue<decimal?>("P161", null);
            if (p161!=null) ret.P_161 = ((int)p161).ToString();
            decimal? p162= GetValue<decimal?>("P162", null);
            if (p162!=null) ret.P_162 = ((int)p162).ToString();
            decimal? p163= GetValue<decimal?>("P163", null);
            if (p163!=null) ret.P_163 = ((int)p163).ToString();
            decimal? p164= GetValue<decimal?>("P164", null);
            if (p164!=null) ret.P_164 = ((int)p164).ToString();
            decimal? p165= GetValue<decimal?>("P165", null);
            if (p165!=null) ret.P_165 = ((int)p165).ToString();
            decimal? p166= GetValue<decimal?>("P166", null);
            if (p166!=null) ret.P_166 = ((int)p166).ToString();
            decimal? p167= GetValue<decimal?>("P167", null);
            if (p167!=null) ret.P_167 = ((int)p167).ToString();
            decimal? p168= GetValue<decimal?>("P168", null);
            if (p168!=null) ret.P_168 = ((int)p168).ToString();
            // P169 is the only text position. The converter result is copied as is, with a null
            // default, no numeric conversion and no null check, so an absent field leaves P_169
            // null.
            ret.P_169 = GetValue<string>("P169", null);
            return ret;
        }

        /// <summary>
        /// Chosen when P007 is 2. NIP comes from P001, Nazwisko from P008_1, ImiePierwsze from
        /// P008_2 and DataUrodzenia from P008_3. The other identifier builder reads P008_1 and
        /// P008_2 for PelnaNazwa and REGON, so what those keys mean depends on P007.
        /// </summary>
        private TIdentyfikatorOsobyFizycznej2 IdentyfikatorOsobyFizycznej()
        {
            TIdentyfikatorOsobyFizycznej2 tIdentyfikatorOsoby = new TIdentyfikatorOsobyFizycznej2();
            tIdentyfikatorOsoby.NIP = GetValue<string>("P001");
            tIdentyfikatorOsoby.Nazwisko = GetValue<string>("P008_1");
            tIdentyfikatorOsoby.ImiePierwsze = GetValue<string>("P008_2");
            // Requested without a default. DataUrodzenia is a non-nullable DateTime, so what an
            // absent or unparsable P008_3 becomes is decided entirely by the converter.
            tIdentyfikatorOsoby.DataUrodzenia = GetValue<DateTime>("P008_3");

            return tIdentyfikatorOsoby;

        }

        /// <summary>
        /// Chosen when P007 is 1 or absent. NIP comes from P001, the name from P008 or P008_1, and
        /// REGON from P008_2.
        /// </summary>
        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            TIdentyfikatorOsobyNiefizycznej tIdentyfikatorOsoby = new TIdentyfikatorOsobyNiefizycznej();
            tIdentyfikatorOsoby.NIP = GetValue<string>("P001");
            // PelnaNazwa starts from P008 and is replaced by P008_1 only when that value is
            // non-empty. For example, P008 "A" with P008_1 "B" gives "B", while an empty P008_1
            // keeps "A".
            tIdentyfikatorOsoby.PelnaNazwa = GetValue<string>("P008");
            var pelnaNazwa = GetValue<string>("P008_1");
            if (!string.IsNullOrEmpty(pelnaNazwa))
            {
                tIdentyfikatorOsoby.PelnaNazwa = pelnaNazwa;
            }

            // Dashes are removed from the REGON text, so "12-34-5" becomes "12345". Null or empty
            // values skip Replace and are assigned as they are.
            var regon = GetValue<string>("P008_2");
            if (!string.IsNullOrEmpty(regon))
            {
                regon = regon.Replace("-", "");
            }
            tIdentyfikatorOsoby.REGON = regon;

            return tIdentyfikatorOsoby;

        }

        #region Common

        /// <summary>
        /// Reads P006 with a default of 1 and narrows it to sbyte. The returned object is never
        /// null, which Construct relies on when it compares Value with 2.
        /// </summary>
        private TNaglowekCelZlozenia CelZlozenia()
        {
            TNaglowekCelZlozenia tCelZlozeniaTyp = new TNaglowekCelZlozenia();

            int cel = GetValue<int>("P006",1);
            // Convert.ToSByte throws OverflowException outside -128..127, for example for 300. The
            // empty catch then leaves Value at its default instead of failing the declaration.
            try
            {
                tCelZlozeniaTyp.Value = Convert.ToSByte(cel);

            }
            catch
            { }



            return tCelZlozeniaTyp;
        }


        /// <summary>
        /// Returns a fresh instance with no properties assigned, so the form code holds whatever
        /// the type's own initialization provides.
        /// </summary>
        private TNaglowekKodFormularza KodFormularza()
        {
            return new TNaglowekKodFormularza();
        }

        #endregion
        #endregion

        /// <summary>
        /// Builds the attachment from PZ1013 alone. It reads that field again rather than reusing
        /// the value Construct tested. The header comes from NaglowekORDZU.
        /// </summary>
        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            var result = new Zalacznik_ORDZU();
            result.Naglowek = NaglowekORDZU();
            result.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
            result.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();
            // Construct has already checked this value to be non-empty, so P_13 always receives
            // real text on this path.
            result.PozycjeSzczegolowe.P_13.Value = GetValue<string>("PZ1013");
            return result;
        }

        /// <summary>
        /// Returns a fixed header with a new form-code object and the constant variant 3; no
        /// dictionary field is read.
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
        /// Computes three chained blocks of twelve totals each. Every input position is parsed with
        /// decimal.Parse, and a null position counts as 0. Each block is clamped at zero with
        /// Math.Max. Later blocks use the clamped decimals of earlier blocks rather than the stored
        /// strings. The method does nothing when PozycjeSzczegolowe is null.
        /// </summary>
        private void SumUpFields(Deklaracja declaration)
        {
            // Works on the object in place. Both callers serialize this same instance afterwards,
            // so the new totals appear in the returned document.
            PozycjeSzczegolowe poz = declaration.PozycjeSzczegolowe;
            if (poz != null)
            {

                // decimal.Parse uses the current culture and throws FormatException on non-numeric
                // text. In Construct these strings come from int.ToString in the same process, so
                // they parse back. On the XmlDocument path the text comes from the input document.
                // Only positions that feed a formula are read; P_9–P_14 and P_21–P_26 are ignored.
                decimal p15 = poz.P_15 != null ? decimal.Parse(poz.P_15) : 0;
                decimal p16 = poz.P_16 != null ? decimal.Parse(poz.P_16) : 0;
                decimal p17 = poz.P_17 != null ? decimal.Parse(poz.P_17) : 0;
                decimal p18 = poz.P_18 != null ? decimal.Parse(poz.P_18) : 0;
                decimal p19 = poz.P_19 != null ? decimal.Parse(poz.P_19) : 0;
                decimal p20 = poz.P_20 != null ? decimal.Parse(poz.P_20) : 0;
                decimal p27 = poz.P_27 != null ? decimal.Parse(poz.P_27) : 0;
                decimal p28 = poz.P_28 != null ? decimal.Parse(poz.P_28) : 0;
                decimal p29 = poz.P_29 != null ? decimal.Parse(poz.P_29) : 0;
                decimal p30 = poz.P_30 != null ? decimal.Parse(poz.P_30) : 0;
                decimal p31 = poz.P_31 != null ? decimal.Parse(poz.P_31) : 0;
                decimal p32 = poz.P_32 != null ? decimal.Parse(poz.P_32) : 0;
                decimal p33 = poz.P_33 != null ? decimal.Parse(poz.P_33) : 0;
                decimal p34 = poz.P_34 != null ? decimal.Parse(poz.P_34) : 0;
                decimal p35 = poz.P_35 != null ? decimal.Parse(poz.P_35) : 0;
                decimal p36 = poz.P_36 != null ? decimal.Parse(poz.P_36) : 0;
                decimal p37 = poz.P_37 != null ? decimal.Parse(poz.P_37) : 0;
                decimal p38 = poz.P_38 != null ? decimal.Parse(poz.P_38) : 0;
                decimal p39 = poz.P_39 != null ? decimal.Parse(poz.P_39) : 0;
                decimal p40 = poz.P_40 != null ? decimal.Parse(poz.P_40) : 0;
                decimal p41 = poz.P_41 != null ? decimal.Parse(poz.P_41) : 0;
                decimal p42 = poz.P_42 != null ? decimal.Parse(poz.P_42) : 0;
                decimal p43 = poz.P_43 != null ? decimal.Parse(poz.P_43) : 0;
                decimal p44 = poz.P_44 != null ? decimal.Parse(poz.P_44) : 0;
                decimal p45 = poz.P_45 != null ? decimal.Parse(poz.P_45) : 0;
                decimal p46 = poz.P_46 != null ? decimal.Parse(poz.P_46) : 0;
                decimal p47 = poz.P_47 != null ? decimal.Parse(poz.P_47) : 0;
                decimal p48 = poz.P_48 != null ? decimal.Parse(poz.P_48) : 0;
                decimal p49 = poz.P_49 != null ? decimal.Parse(poz.P_49) : 0;
                decimal p50 = poz.P_50 != null ? decimal.Parse(poz.P_50) : 0;
                decimal p51 = poz.P_51 != null ? decimal.Parse(poz.P_51) : 0;
                decimal p52 = poz.P_52 != null ? decimal.Parse(poz.P_52) : 0;
                decimal p53 = poz.P_53 != null ? decimal.Parse(poz.P_53) : 0;
                decimal p54 = poz.P_54 != null ? decimal.Parse(poz.P_54) : 0;
                decimal p55 = poz.P_55 != null ? decimal.Parse(poz.P_55) : 0;
                decimal p56 = poz.P_56 != null ? decimal.Parse(poz.P_56) : 0;
                decimal p57 = poz.P_57 != null ? decimal.Parse(poz.P_57) : 0;
                decimal p58 = poz.P_58 != null ? decimal.Parse(poz.P_58) : 0;
                decimal p59 = poz.P_59 != null ? decimal.Parse(poz.P_59) : 0;
                decimal p60 = poz.P_60 != null ? decimal.Parse(poz.P_60) : 0;
                decimal p61 = poz.P_61 != null ? decimal.Parse(poz.P_61) : 0;
                decimal p62 = poz.P_62 != null ? decimal.Parse(poz.P_62) : 0;
                decimal p63 = poz.P_63 != null ? decimal.Parse(poz.P_63) : 0;
                decimal p64 = poz.P_64 != null ? decimal.Parse(poz.P_64) : 0;
                decimal p65 = poz.P_65 != null ? decimal.Parse(poz.P_65) : 0;
                decimal p66 = poz.P_66 != null ? decimal.Parse(poz.P_66) : 0;
                decimal p67 = poz.P_67 != null ? decimal.Parse(poz.P_67) : 0;
                decimal p68 = poz.P_68 != null ? decimal.Parse(poz.P_68) : 0;
                decimal p81 = poz.P_81 != null ? decimal.Parse(poz.P_81) : 0;
                decimal p82 = poz.P_82 != null ? decimal.Parse(poz.P_82) : 0;
                decimal p83 = poz.P_83 != null ? decimal.Parse(poz.P_83) : 0;
                decimal p84 = poz.P_84 != null ? decimal.Parse(poz.P_84) : 0;
                decimal p85 = poz.P_85 != null ? decimal.Parse(poz.P_85) : 0;
                decimal p86 = poz.P_86 != null ? decimal.Parse(poz.P_86) : 0;
                decimal p87 = poz.P_87 != null ? decimal.Parse(poz.P_87) : 0;
                decimal p88 = poz.P_88 != null ? decimal.Parse(poz.P_88) : 0;
                decimal p89 = poz.P_89 != null ? decimal.Parse(poz.P_89) : 0;
                decimal p90 = poz.P_90 != null ? decimal.Parse(poz.P_90) : 0;
                decimal p91 = poz.P_91 != null ? decimal.Parse(poz.P_91) : 0;
                decimal p92 = poz.P_92 != null ? decimal.Parse(poz.P_92) : 0;
                decimal p93 = poz.P_93 != null ? decimal.Parse(poz.P_93) : 0;
                decimal p94 = poz.P_94 != null ? decimal.Parse(poz.P_94) : 0;
                decimal p95 = poz.P_95 != null ? decimal.Parse(poz.P_95) : 0;
                decimal p96 = poz.P_96 != null ? decimal.Parse(poz.P_96) : 0;
                decimal p97 = poz.P_97 != null ? decimal.Parse(poz.P_97) : 0;
                decimal p98 = poz.P_98 != null ? decimal.Parse(poz.P_98) : 0;
                decimal p99 = poz.P_99 != null ? decimal.Parse(poz.P_99) : 0;
                decimal p100 = poz.P_100 != null ? decimal.Parse(poz.P_100) : 0;
                decimal p101 = poz.P_101 != null ? decimal.Parse(poz.P_101) : 0;
                decimal p102 = poz.P_102 != null ? decimal.Parse(poz.P_102) : 0;
                decimal p103 = poz.P_103 != null ? decimal.Parse(poz.P_103) : 0;
                decimal p104 = poz.P_104 != null ? decimal.Parse(poz.P_104) : 0;
                decimal p105 = poz.P_105 != null ? decimal.Parse(poz.P_105) : 0;
                decimal p106 = poz.P_106 != null ? decimal.Parse(poz.P_106) : 0;
                decimal p107 = poz.P_107 != null ? decimal.Parse(poz.P_107) : 0;
                decimal p108 = poz.P_108 != null ? decimal.Parse(poz.P_108) : 0;
                decimal p109 = poz.P_109 != null ? decimal.Parse(poz.P_109) : 0;
                decimal p110 = poz.P_110 != null ? decimal.Parse(poz.P_110) : 0;
                decimal p111 = poz.P_111 != null ? decimal.Parse(poz.P_111) : 0;
                decimal p112 = poz.P_112 != null ? decimal.Parse(poz.P_112) : 0;
                decimal p113 = poz.P_113 != null ? decimal.Parse(poz.P_113) : 0;
                decimal p114 = poz.P_114 != null ? decimal.Parse(poz.P_114) : 0;
                decimal p115 = poz.P_115 != null ? decimal.Parse(poz.P_115) : 0;
                decimal p116 = poz.P_116 != null ? decimal.Parse(poz.P_116) : 0;
                decimal p117 = poz.P_117 != null ? decimal.Parse(poz.P_117) : 0;
                decimal p118 = poz.P_118 != null ? decimal.Parse(poz.P_118) : 0;
                decimal p119 = poz.P_119 != null ? decimal.Parse(poz.P_119) : 0;
                decimal p120 = poz.P_120 != null ? decimal.Parse(poz.P_120) : 0;
                decimal p121 = poz.P_121 != null ? decimal.Parse(poz.P_121) : 0;
                decimal p122 = poz.P_122 != null ? decimal.Parse(poz.P_122) : 0;
                decimal p123 = poz.P_123 != null ? decimal.Parse(poz.P_123) : 0;
                decimal p124 = poz.P_124 != null ? decimal.Parse(poz.P_124) : 0;
                decimal p125 = poz.P_125 != null ? decimal.Parse(poz.P_125) : 0;
                decimal p126 = poz.P_126 != null ? decimal.Parse(poz.P_126) : 0;
                decimal p127 = poz.P_127 != null ? decimal.Parse(poz.P_127) : 0;
                decimal p128 = poz.P_128 != null ? decimal.Parse(poz.P_128) : 0;
                decimal p129 = poz.P_129 != null ? decimal.Parse(poz.P_129) : 0;
                decimal p130 = poz.P_130 != null ? decimal.Parse(poz.P_130) : 0;
                decimal p131 = poz.P_131 != null ? decimal.Parse(poz.P_131) : 0;
                decimal p132 = poz.P_132 != null ? decimal.Parse(poz.P_132) : 0;
                decimal p145 = poz.P_145 != null ? decimal.Parse(poz.P_145) : 0;
                decimal p146 = poz.P_146 != null ? decimal.Parse(poz.P_146) : 0;
                decimal p147 = poz.P_147 != null ? decimal.Parse(poz.P_147) : 0;
                decimal p148 = poz.P_148 != null ? decimal.Parse(poz.P_148) : 0;
                decimal p149 = poz.P_149 != null ? decimal.Parse(poz.P_149) : 0;
                decimal p150 = poz.P_150 != null ? decimal.Parse(poz.P_150) : 0;
                decimal p151 = poz.P_151 != null ? decimal.Parse(poz.P_151) : 0;
                decimal p152 = poz.P_152 != null ? decimal.Parse(poz.P_152) : 0;
                decimal p153 = poz.P_153 != null ? decimal.Parse(poz.P_153) : 0;
                decimal p154 = poz.P_154 != null ? decimal.Parse(poz.P_154) : 0;
                decimal p155 = poz.P_155 != null ? decimal.Parse(poz.P_155) : 0;
                decimal p156 = poz.P_156 != null ? decimal.Parse(poz.P_156) : 0;

                // In the first block, each of P_69–P_80 sums four inputs, one from each of these
                // groups: P15–P20/P27–P32, P33–P44, P45–P56 and P57–P68, and is floored at 0. For
                // example, P_15=100, P_33=50, P_45=0 and P_57=-200 give -50, which is stored as
                // "0".
                var v69 = Math.Max(p15 + p33 + p45 + p57, 0);
                // Stored with decimal.ToString and not truncated. A fractional input read from an
                // XmlDocument, such as "10.50", keeps its fraction and scale here, unlike in the
                // third block.
                poz.P_69 = v69.ToString();
                var v70 = Math.Max(p16 + p34 + p46 + p58, 0);
                poz.P_70 = v70.ToString();
                var v71 = Math.Max(p17 + p35 + p47 + p59, 0);
                poz.P_71 = v71.ToString();
                var v72 = Math.Max(p18 + p36 + p48 + p60, 0);
                poz.P_72 = v72.ToString();
                var v73 = Math.Max(p19 + p37 + p49 + p61, 0);
                poz.P_73 = v73.ToString();
                var v74 = Math.Max(p20 + p38 + p50 + p62, 0);
                poz.P_74 = v74.ToString();
                // P_75–P_80 take their first addend from P27–P32, because P21–P26 belong to no
                // total.
                var v75 = Math.Max(p27 + p39 + p51 + p63, 0);
                poz.P_75 = v75.ToString();
                var v76 = Math.Max(p28 + p40 + p52 + p64, 0);
                poz.P_76 = v76.ToString();
                var v77 = Math.Max(p29 + p41 + p53 + p65, 0);
                poz.P_77 = v77.ToString();
                var v78 = Math.Max(p30 + p42 + p54 + p66, 0);
                poz.P_78 = v78.ToString();
                var v79 = Math.Max(p31 + p43 + p55 + p67, 0);
                poz.P_79 = v79.ToString();
                var v80 = Math.Max(p32 + p44 + p56 + p68, 0);
                poz.P_80 = v80.ToString();

                // In the second block, each total takes the first-block total plus an item from
                // P93–P104 and, for the first four only, from P105–P108. It then subtracts items
                // from P81–P92, P109–P120 and P121–P132, and is floored at 0. For example,
                // v69=500, P_93=20, P_105=0, P_81=100, P_109=30 and P_121=10 give 380.
                var v133 = Math.Max(v69 + p93 + p105 - p81 - p109 - p121, 0);
                poz.P_133 = v133.ToString();
                var v134 = Math.Max(v70 + p94 + p106 - p82 - p110 - p122, 0);
                poz.P_134 = v134.ToString();
                var v135 = Math.Max(v71 + p95 + p107 - p83 - p111 - p123, 0);
                poz.P_135 = v135.ToString();
                var v136 = Math.Max(v72 + p96 + p108 - p84 - p112 - p124, 0);
                poz.P_136 = v136.ToString();
                // From P_137 on there is no P105–P108 term, so these six totals have one addend
                // fewer than P_133–P_136.
                var v137 = Math.Max(v73 + p97 - p85 - p113 - p125, 0);
                poz.P_137 = v137.ToString();
                var v138 = Math.Max(v74 + p98 - p86 - p114 - p126, 0);
                poz.P_138 = v138.ToString();
                var v139 = Math.Max(v75 + p99 - p87 - p115 - p127, 0);
                poz.P_139 = v139.ToString();
                var v140 = Math.Max(v76 + p100 - p88 - p116 - p128, 0);
                poz.P_140 = v140.ToString();
                var v141 = Math.Max(v77 + p101 - p89 - p117 - p129, 0);
                poz.P_141 = v141.ToString();
                var v142 = Math.Max(v78 + p102 - p90 - p118 - p130, 0);
                poz.P_142 = v142.ToString();
                var v143 = Math.Max(v79 + p103 - p91 - p119 - p131, 0);
                poz.P_143 = v143.ToString();
                var v144 = Math.Max(v80 + p104 - p92 - p120 - p132, 0);
                poz.P_144 = v144.ToString();

                // The third block subtracts P145–P156 from the second-block totals, floors the
                // result at 0 and truncates it for the text. For example, v133=380 with P_145=400
                // gives "0", and v133=380.9 with P_145=0 gives "380". A total beyond the int range
                // throws OverflowException at the cast.
                var v157 = Math.Max(v133 - p145, 0);
                poz.P_157 = ((int)v157).ToString();
                var v158 = Math.Max(v134 - p146, 0);
                poz.P_158 = ((int)v158).ToString();
                var v159 = Math.Max(v135 - p147, 0);
                poz.P_159 = ((int)v159).ToString();
                var v160 = Math.Max(v136 - p148, 0);
                poz.P_160 = ((int)v160).ToString();
                var v161 = Math.Max(v137 - p149, 0);
                poz.P_161 = ((int)v161).ToString();
                var v162 = Math.Max(v138 - p150, 0);
                poz.P_162 = ((int)v162).ToString();
                var v163 = Math.Max(v139 - p151, 0);
                poz.P_163 = ((int)v163).ToString();
                var v164 = Math.Max(v140 - p152, 0);
                poz.P_164 = ((int)v164).ToString();
                var v165 = Math.Max(v141 - p153, 0);
                poz.P_165 = ((int)v165).ToString();
                var v166 = Math.Max(v142 - p154, 0);
                poz.P_166 = ((int)v166).ToString();
                var v167 = Math.Max(v143 - p155, 0);
                poz.P_167 = ((int)v167).ToString();
                var v168 = Math.Max(v144 - p156, 0);
                poz.P_168 = ((int)v168).ToString();
            }
        }

    }
}
