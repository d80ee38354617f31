/*
 * Builds the edition-24 CIT-8 declaration as an XmlDocument from a flat dictionary of field names
 * to text values. Construct stores the dictionary, fills the header, the subject and the positions
 * in that order, and adds the CIT-8/O attachment only when P027 was given as 1. It then hands the
 * object to XmlCreator for serialization. Every read goes through the two GetValue helpers, which
 * look the name up in the stored dictionary and let ValueDataTypeConverter produce the requested
 * type. The private builders therefore work only after Construct has stored a dictionary.
 * SumUpFields ignores the dictionary and only round-trips an existing XML document through the
 * same classes.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.TaxDeclarationForms.Cit8_24
{
    /// <summary>
    /// Turns the field values (P001.., PZ2nnn for the CIT-8/O attachment) into the declaration
    /// classes and serializes them. The field dictionary is held per call, so one instance must not
    /// build two declarations at once.
    /// </summary>
    internal class DeclarationConstructor
    {
        /// <summary>
        /// Turns raw field text into typed values; it gets the form type once and the field name
        /// with each value.
        /// </summary>
        private ValueDataTypeConverter valueConverter;
        /// <summary>
        /// Set at the start of each Construct call and left in place afterwards. Before the first
        /// call it is null, and any GetValue would throw.
        /// </summary>
        private Dictionary<string, string> taxDeclarationFields;
        /// <summary>
        /// One instance serves both directions: Create(object) serializes a declaration, and
        /// Create(XmlDocument) reads one back.
        /// </summary>
        private XmlCreator<Deklaracja> xmlCreator;

        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            this.valueConverter = new ValueDataTypeConverter(formType);
            // Both helpers are created once and reused by every later call on this instance.
            this.xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            // Only the reference is stored, so the caller's dictionary is read directly rather
            // than copied. Changes the caller makes before Construct returns are seen by later
            // lookups.
            this.taxDeclarationFields = taxDeclarationFields;

            Deklaracja declaration = new Deklaracja();
            // The positions must be built before the attachment test below, because that test
            // reads P_27 and its flag from the result.
            declaration.Naglowek = this.Naglowek();
            declaration.Podmiot1 = this.Podmiot1();
            declaration.PozycjeSzczegolowe = this.PozycjeSzczegolowe();

            // The CIT-8/O attachment is built only when its count (P027) was entered and is 1.
            if (declaration.PozycjeSzczegolowe.P_27Specified && declaration.PozycjeSzczegolowe.P_27 == 1)
            {
                // Zalaczniki stays null when the test fails, so no attachments element is written.
                declaration.Zalaczniki = new DeklaracjaZalaczniki();
                // For example, P027 given as 2 or 0, or not given at all, leaves the attachment
                // out.
                declaration.Zalaczniki.Zalacznik_CIT8_O = this.WypelnijCIT8O();
            }

            // The finished object is only serialized and not kept; after the call the instance
            // still holds only the dictionary reference.
            return this.xmlCreator.Create(declaration);
        }

        /// <summary>
        /// Reads an XML declaration into the classes and writes it again. This edition's code
        /// holds no rules for totals, so the positions are kept as given.
        /// </summary>
        public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
        {
            // While reading, the serializer sets each Specified flag from the presence of its
            // element, so optional positions present in the input are written again. Elements
            // these classes do not map are not carried over.
            Deklaracja declaration = this.xmlCreator.Create(xmlDeclaration);
            return this.xmlCreator.Create(declaration);
        }

        /// <summary>
        /// A missing key leaves fieldValue null, and the converter alone decides what null becomes
        /// for T. The field name is passed along with the value.
        /// </summary>
        private T GetValue<T>(string fieldName)
        {
            string fieldValue = null;
            this.taxDeclarationFields.TryGetValue(fieldName, out fieldValue);
            return this.valueConverter.GetValue<T>(fieldName, fieldValue);
        }

        /// <summary>
        /// Same lookup, but the converter also gets defaultValue, so callers can state what an
        /// absent field should yield, such as null for optional numbers or "" for required address
        /// text.
        /// </summary>
        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string fieldValue = null;
            this.taxDeclarationFields.TryGetValue(fieldName, out fieldValue);
            return this.valueConverter.GetValue<T>(fieldName, fieldValue, defaultValue);
        }

        /// <summary>
        /// Fills the header from P004 to P007 plus the fixed code and variant. Each step reads its
        /// own field, so their order does not matter.
        /// </summary>
        private TNaglowek Naglowek()
        {
            TNaglowek naglowek = new TNaglowek();
            naglowek.KodFormularza = new TNaglowekKodFormularza();
            // The variant is fixed at 24 for every declaration built here.
            naglowek.WariantFormularza = 24;
            // Without P004 and P005, the period is the whole previous calendar year: a run in year
            // Y gives 1 January to 31 December of Y−1. Each default reads DateTime.Now separately.
            naglowek.OkresOd = new TNaglowekOkresOd { Value = this.GetValue<DateTime>("P004", new DateTime(DateTime.Now.Year - 1, 1, 1)) };
            naglowek.OkresDo = new TNaglowekOkresDo { Value = this.GetValue<DateTime>("P005", new DateTime(DateTime.Now.Year - 1, 12, 31)) };
            // Office codes are given as the code ("1471") or as the member name ("Item1471"); an
            // unknown code leaves KodUrzedu at its default.
            string kodUrzedu = this.GetValue<string>("P006", "");
            // The empty catch swallows any exception in this block, including a null from the
            // converter failing at StartsWith. KodUrzedu then keeps the value the new header
            // started with.
            try
            {
                // Enum.Parse is case-sensitive here. "1471" and "Item1471" both become Item1471,
                // but "item1471" turns into "Itemitem1471" and fails. An absent P006 yields "" and
                // then "Item", which fails too unless TKodUS has a member of that name.
                if (!kodUrzedu.StartsWith("Item"))
                {
                    kodUrzedu = "Item" + kodUrzedu;
                }
                naglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), kodUrzedu);
            }
            catch
            {
            }
            // P007 defaults to 1. Convert.ToSByte throws OverflowException for values outside
            // -128..127, and nothing here catches it, so the exception leaves Construct.
            naglowek.CelZlozenia = new TNaglowekCelZlozenia { Value = Convert.ToSByte(this.GetValue<int>("P007", 1)) };
            return naglowek;
        }

        /// <summary>
        /// Builds the subject from P001 and P008 to P019; P010 decides which address variant is
        /// created.
        /// </summary>
        private DeklaracjaPodmiot1 Podmiot1()
        {
            DeklaracjaPodmiot1 podmiot1 = new DeklaracjaPodmiot1();
            // The three identifiers use GetValue without a default, so an absent field gives
            // whatever the converter returns for a null string.
            podmiot1.OsobaNiefizyczna = new TIdentyfikatorOsobyNiefizycznej
            {
                NIP = this.GetValue<string>("P001"),
                PelnaNazwa = this.GetValue<string>("P008"),
                REGON = this.GetValue<string>("P009")
            };
            TOsobaNiefizycznaAdresSiedziby adresSiedziby = new TOsobaNiefizycznaAdresSiedziby();
            // A missing country means "PL"; "PL..." or "...POLSKA..." gives a Polish address,
            // anything else a foreign one.
            string kraj = this.GetValue<string>("P010", "PL");
            // Both tests are case-sensitive: "PL" or anything starting with it, and any text
            // containing "POLSKA", give a Polish address. "Polska" matches neither and becomes a
            // foreign address.
            if (kraj.StartsWith("PL") || kraj.Contains("POLSKA"))
            {
                // KodKraju comes from the TAdresPolski constructor, not from kraj. Ulica and
                // NrLokalu are read without a default, while the other parts pass "", so only
                // those two depend on how the converter handles an absent field.
                adresSiedziby.Item = new TAdresPolski
                {
                    Wojewodztwo = this.GetValue<string>("P011", ""),
                    Powiat = this.GetValue<string>("P012", ""),
                    Gmina = this.GetValue<string>("P013", ""),
                    Ulica = this.GetValue<string>("P014"),
                    NrDomu = this.GetValue<string>("P015", ""),
                    NrLokalu = this.GetValue<string>("P016"),
                    Miejscowosc = this.GetValue<string>("P017", ""),
                    KodPocztowy = this.GetValue<string>("P018", ""),
                    Poczta = this.GetValue<string>("P019", "")
                };
            }
            else
            {
                // The foreign address reads only street, house, flat, town and postal code.
                // Province, district, commune and post office fields are ignored on this path.
                TAdresZagraniczny adresZagraniczny = new TAdresZagraniczny
                {
                    Ulica = this.GetValue<string>("P014"),
                    NrDomu = this.GetValue<string>("P015"),
                    NrLokalu = this.GetValue<string>("P016"),
                    Miejscowosc = this.GetValue<string>("P017", ""),
                    KodPocztowy = this.GetValue<string>("P018")
                };
                try
                {
                    // kraj must equal a TKodKraju member name exactly. Otherwise the empty catch
                    // leaves KodKraju at the enum's zero value, and the address is still used.
                    adresZagraniczny.KodKraju = (TKodKraju)Enum.Parse(typeof(TKodKraju), kraj);
                }
                catch
                {
                }
                adresSiedziby.Item = adresZagraniczny;
            }
            // Whichever address was built is attached, so AdresSiedziby is never left null.
            podmiot1.AdresSiedziby = adresSiedziby;
            return podmiot1;
        }

        /// <summary>
        /// Fills the positions from the fields of the same number (P031 -> P_31); an optional
        /// position is written only when its field is given. Of a choice the first given is taken.
        /// </summary>
        private PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            PozycjeSzczegolowe pozycjeSzczegolowe = new PozycjeSzczegolowe();
            // Scratch variables shared by every position below. Each is overwritten by its
            // GetValue before it is read, so no value carries over from one field to the next.
            decimal? tmpDecimal;
            int? tmpInt;
            string tmpString;
            DateTime? tmpDate;
            // Each flag records that its choice property has been filled, so a later alternative
            // is ignored rather than overwriting it. For example, P042 = 5 and P043 = 7 give Item
            // = 5, tagged P_42.
            bool ItemSet = false;
            bool Item1Set = false;
            bool Item2Set = false;
            // Integer positions such as P_20 are narrowed with Convert.ToSByte, so a value outside
            // -128..127 throws OverflowException out of Construct. When the field is absent, the
            // property keeps its default.
            tmpInt = GetValue<int?>("P020", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_20 = Convert.ToSByte(tmpInt.Value); }
            tmpInt = GetValue<int?>("P021", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_21 = Convert.ToSByte(tmpInt.Value); }
            tmpDecimal = GetValue<decimal?>("P022", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_22 = tmpDecimal.Value; }
            // The flag is assigned after the if, whether or not a value came back. An absent P022
            // therefore leaves P_22Specified false and the element out of the XML.
            pozycjeSzczegolowe.P_22Specified = tmpDecimal.HasValue;
            tmpInt = GetValue<int?>("P023", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_23 = Convert.ToSByte(tmpInt.Value); }
            tmpInt = GetValue<int?>("P024", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_24 = Convert.ToSByte(tmpInt.Value); }
            tmpInt = GetValue<int?>("P025", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_25 = Convert.ToSByte(tmpInt.Value); }
            pozycjeSzczegolowe.P_25Specified = tmpInt.HasValue;
            tmpInt = GetValue<int?>("P026", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_26 = Convert.ToSByte(tmpInt.Value); }
            pozycjeSzczegolowe.P_26Specified = tmpInt.HasValue;
            // The P_27 value and flag set here are what Construct tests for the CIT-8/O
            // attachment. A P027 outside -128..127 fails at the conversion before that test is
            // reached.
            tmpInt = GetValue<int?>("P027", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_27 = Convert.ToSByte(tmpInt.Value); }
            pozycjeSzczegolowe.P_27Specified = tmpInt.HasValue;
            tmpInt = GetValue<int?>("P028", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_28 = Convert.ToSByte(tmpInt.Value); }
            pozycjeSzczegolowe.P_28Specified = tmpInt.HasValue;
            // Integer positions held as text get the int's ToString. If the converter reads "007"
            // as 7, the text written is "7".
            tmpInt = GetValue<int?>("P029", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_29 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P030", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_30 = tmpInt.Value.ToString(); }
            // From P031 on, most decimal positions set their flag the same way, right after the
            // value.
            tmpDecimal = GetValue<decimal?>("P031", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_31 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_31Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("P032", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_32 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_32Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("P033", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_33 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_33Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("P034", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_34 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_34Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("P035", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_35 = tmpDecimal.Value; }
            tmpDecimal = GetValue<decimal?>("P036", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_36 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_36Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("P037", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_37 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_37Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("P038", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_38 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_38Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("P039", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_39 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_39Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("P040", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_40 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_40Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("P041", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_41 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_41Specified = tmpDecimal.HasValue;
            // Item: the first of P_42, P_43 that is given.
            tmpDecimal = GetValue<decimal?>("P042", null);
            // Once ItemSet is true, a given value replaces nothing. With only P043 given, Item
            // holds that value tagged P_43 and is written as a P_43 element.
            if (tmpDecimal.HasValue && !ItemSet) { pozycjeSzczegolowe.Item = tmpDecimal.Value; pozycjeSzczegolowe.ItemElementName = ItemChoiceType.P_42; ItemSet = true; }
            tmpDecimal = GetValue<decimal?>("P043", null);
            if (tmpDecimal.HasValue && !ItemSet) { pozycjeSzczegolowe.Item = tmpDecimal.Value; pozycjeSzczegolowe.ItemElementName = ItemChoiceType.P_43; ItemSet = true; }
            tmpDecimal = GetValue<decimal?>("P044", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_44 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_44Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("P045", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_45 = tmpDecimal.Value; }
            tmpDecimal = GetValue<decimal?>("P046", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_46 = tmpDecimal.Value; }
            tmpDecimal = GetValue<decimal?>("P047", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_47 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_47Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("P048", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_48 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_48Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("P049", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_49 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_49Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("P050", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_50 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_50Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("P051", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_51 = tmpDecimal.Value; }
            tmpDecimal = GetValue<decimal?>("P052", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_52 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_52Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("P053", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_53 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_53Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("P054", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_54 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_54Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("P055", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_55 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_55Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("P056", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_56 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_56Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("P057", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_57 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_57Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("P058", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_58 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_58Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("P059", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_59 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_59Specified = tmpDecimal.HasValue;
            // P_60 is whole-number text between flagged decimals and has no flag of its own.
            tmpInt = GetValue<int?>("P060", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_60 = tmpInt.Value.ToString(); }
            tmpDecimal = GetValue<decimal?>("P061", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_61 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_61Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("P062", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_62 = tmpDecimal.Value; }
            tmpDecimal = GetValue<decimal?>("P063", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_63 = tmpDecimal.Value; }
            tmpDecimal = GetValue<decimal?>("P064", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_64 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_64Specified = tmpDecimal.HasValue;
            // From here to P091, every position is whole-number text without a flag. An absent
            // field leaves the property untouched.
            tmpInt = GetValue<int?>("P065", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_65 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P066", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_66 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P067", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_67 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P068", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_68 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P069", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_69 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P070", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_70 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P071", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_71 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P072", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_72 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P073", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_73 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P074", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_74 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P075", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_75 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P076", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_76 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P077", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_77 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P078", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_78 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P079", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_79 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P080", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_80 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P081", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_81 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P082", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_82 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P083", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_83 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P084", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_84 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P085", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_85 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P086", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_86 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P087", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_87 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P088", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_88 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P089", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_89 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P090", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_90 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P091", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_91 = tmpInt.Value.ToString(); }
            // Item1: the first of P_92, P_93 that is given.
            tmpInt = GetValue<int?>("P092", null);
            if (tmpInt.HasValue && !Item1Set) { pozycjeSzczegolowe.Item1 = tmpInt.Value.ToString(); pozycjeSzczegolowe.Item1ElementName = Item1ChoiceType.P_92; Item1Set = true; }
            tmpInt = GetValue<int?>("P093", null);
            // With P092 absent and P093 = 4, Item1 becomes "4" and is written as P_93. With both
            // absent, Item1 and its element name keep their defaults.
            if (tmpInt.HasValue && !Item1Set) { pozycjeSzczegolowe.Item1 = tmpInt.Value.ToString(); pozycjeSzczegolowe.Item1ElementName = Item1ChoiceType.P_93; Item1Set = true; }
            tmpInt = GetValue<int?>("P094", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_94 = tmpInt.Value.ToString(); }
            // Item2: the first of P_95, P_96 that is given.
            tmpInt = GetValue<int?>("P095", null);
            if (tmpInt.HasValue && !Item2Set) { pozycjeSzczegolowe.Item2 = tmpInt.Value.ToString(); pozycjeSzczegolowe.Item2ElementName = Item2ChoiceType.P_95; Item2Set = true; }
            tmpInt = GetValue<int?>("P096", null);
            // Item2 works the same way, preferring P_95 over P_96; its value is text, not a
            // number.
            if (tmpInt.HasValue && !Item2Set) { pozycjeSzczegolowe.Item2 = tmpInt.Value.ToString(); pozycjeSzczegolowe.Item2ElementName = Item2ChoiceType.P_96; Item2Set = true; }
            tmpInt = GetValue<int?>("P097", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_97 = tmpInt.Value.ToString(); }
            // Fields are read in pairs from two runs: P097 with P103, P098 with P104, and so on.
            // Each assignment is independent, so this order has no effect on the XML, whose
            // element order comes from the class.
            tmpInt = GetValue<int?>("P103", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_103 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P098", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_98 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P104", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_104 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P099", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_99 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P105", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_105 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P100", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_100 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P106", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_106 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P101", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_101 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P107", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_107 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P102", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_102 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P108", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_108 = tmpInt.Value.ToString(); }
            // The same pairing continues for P109 to P120, P121 to P132 and P133 to P142.
            tmpInt = GetValue<int?>("P109", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_109 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P115", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_115 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P110", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_110 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P116", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_116 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P111", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_111 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P117", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_117 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P112", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_112 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P118", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_118 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P113", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_113 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P119", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_119 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P114", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_114 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P120", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_120 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P121", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_121 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P127", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_127 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P122", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_122 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P128", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_128 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P123", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_123 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P129", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_129 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P124", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_124 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P130", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_130 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P125", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_125 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P131", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_131 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P126", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_126 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P132", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_132 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P133", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_133 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P138", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_138 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P134", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_134 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P139", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_139 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P135", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_135 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P140", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_140 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P136", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_136 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P141", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_141 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P137", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_137 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P142", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_142 = tmpInt.Value.ToString(); }
            // P_143 is the one flagged decimal among the integer text positions at the end.
            tmpDecimal = GetValue<decimal?>("P143", null); if (tmpDecimal.HasValue) { pozycjeSzczegolowe.P_143 = tmpDecimal.Value; }
            pozycjeSzczegolowe.P_143Specified = tmpDecimal.HasValue;
            tmpInt = GetValue<int?>("P144", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_144 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P145", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_145 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("P146", null); if (tmpInt.HasValue) { pozycjeSzczegolowe.P_146 = tmpInt.Value.ToString(); }
            // The object goes back to Construct, which reads P_27 from it before deciding on the
            // attachment.
            return pozycjeSzczegolowe;
        }

        /// <summary>
        /// Builds the attachment header and positions; Construct calls it only after the P027 test
        /// passes.
        /// </summary>
        private Zalacznik_CIT8_O WypelnijCIT8O()
        {
            Zalacznik_CIT8_O zalacznik = new Zalacznik_CIT8_O();
            zalacznik.Naglowek = new TNaglowek_CIT8_O();
            zalacznik.Naglowek.KodFormularza = new TNaglowek_CIT8_OKodFormularza();
            // The attachment variant is fixed at 11, separate from the main form's 24.
            zalacznik.Naglowek.WariantFormularza = 11;
            // Reads the same fields with the same previous-year defaults as the main header, each
            // default reading DateTime.Now again.
            zalacznik.Naglowek.OkresOd = new TNaglowek_CIT8_OOkresOd { Value = this.GetValue<DateTime>("P004", new DateTime(DateTime.Now.Year - 1, 1, 1)) };
            zalacznik.Naglowek.OkresDo = new TNaglowek_CIT8_OOkresDo { Value = this.GetValue<DateTime>("P005", new DateTime(DateTime.Now.Year - 1, 12, 31)) };
            zalacznik.PozycjeSzczegolowe = this.PozycjeSzczegoloweCIT8O();
            return zalacznik;
        }

        /// <summary>
        /// Fills the CIT-8/O positions from the fields PZ2nnn (PZ2008 -> P_8).
        /// </summary>
        private Zalacznik_CIT8_OPozycjeSzczegolowe PozycjeSzczegoloweCIT8O()
        {
            Zalacznik_CIT8_OPozycjeSzczegolowe pozycje = new Zalacznik_CIT8_OPozycjeSzczegolowe();
            decimal? tmpDecimal;
            int? tmpInt;
            string tmpString;
            DateTime? tmpDate;
            // Each PZ2nnn field feeds the position numbered nnn. Decimal positions set their flag
            // as in the main positions: an absent field means the flag is false and the element is
            // omitted.
            tmpDecimal = GetValue<decimal?>("PZ2008", null); if (tmpDecimal.HasValue) { pozycje.P_8 = tmpDecimal.Value; }
            pozycje.P_8Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("PZ2009", null); if (tmpDecimal.HasValue) { pozycje.P_9 = tmpDecimal.Value; }
            pozycje.P_9Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("PZ2010", null); if (tmpDecimal.HasValue) { pozycje.P_10 = tmpDecimal.Value; }
            pozycje.P_10Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("PZ2011", null); if (tmpDecimal.HasValue) { pozycje.P_11 = tmpDecimal.Value; }
            pozycje.P_11Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("PZ2012", null); if (tmpDecimal.HasValue) { pozycje.P_12 = tmpDecimal.Value; }
            pozycje.P_12Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("PZ2013", null); if (tmpDecimal.HasValue) { pozycje.P_13 = tmpDecimal.Value; }
            pozycje.P_13Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("PZ2014", null); if (tmpDecimal.HasValue) { pozycje.P_14 = tmpDecimal.Value; }
            pozycje.P_14Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("PZ2015", null); if (tmpDecimal.HasValue) { pozycje.P_15 = tmpDecimal.Value; }
            pozycje.P_15Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("PZ2016", null); if (tmpDecimal.HasValue) { pozycje.P_16 = tmpDecimal.Value; }
            pozycje.P_16Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("PZ2017", null); if (tmpDecimal.HasValue) { pozycje.P_17 = tmpDecimal.Value; }
            pozycje.P_17Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("PZ2018", null); if (tmpDecimal.HasValue) { pozycje.P_18 = tmpDecimal.Value; }
            pozycje.P_18Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("PZ2019", null); if (tmpDecimal.HasValue) { pozycje.P_19 = tmpDecimal.Value; }
            pozycje.P_19Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("PZ2020", null); if (tmpDecimal.HasValue) { pozycje.P_20 = tmpDecimal.Value; }
            pozycje.P_20Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("PZ2021", null); if (tmpDecimal.HasValue) { pozycje.P_21 = tmpDecimal.Value; }
            pozycje.P_21Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("PZ2022", null); if (tmpDecimal.HasValue) { pozycje.P_22 = tmpDecimal.Value; }
            pozycje.P_22Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("PZ2023", null); if (tmpDecimal.HasValue) { pozycje.P_23 = tmpDecimal.Value; }
            pozycje.P_23Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("PZ2024", null); if (tmpDecimal.HasValue) { pozycje.P_24 = tmpDecimal.Value; }
            pozycje.P_24Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("PZ2025", null); if (tmpDecimal.HasValue) { pozycje.P_25 = tmpDecimal.Value; }
            pozycje.P_25Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("PZ2026", null); if (tmpDecimal.HasValue) { pozycje.P_26 = tmpDecimal.Value; }
            pozycje.P_26Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("PZ2027", null); if (tmpDecimal.HasValue) { pozycje.P_27 = tmpDecimal.Value; }
            pozycje.P_27Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("PZ2028", null); if (tmpDecimal.HasValue) { pozycje.P_28 = tmpDecimal.Value; }
            pozycje.P_28Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("PZ2029", null); if (tmpDecimal.HasValue) { pozycje.P_29 = tmpDecimal.Value; }
            pozycje.P_29Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("PZ2030", null); if (tmpDecimal.HasValue) { pozycje.P_30 = tmpDecimal.Value; }
            pozycje.P_30Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("PZ2031", null); if (tmpDecimal.HasValue) { pozycje.P_31 = tmpDecimal.Value; }
            pozycje.P_31Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("PZ2032", null); if (tmpDecimal.HasValue) { pozycje.P_32 = tmpDecimal.Value; }
            pozycje.P_32Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("PZ2033", null); if (tmpDecimal.HasValue) { pozycje.P_33 = tmpDecimal.Value; }
            pozycje.P_33Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("PZ2034", null); if (tmpDecimal.HasValue) { pozycje.P_34 = tmpDecimal.Value; }
            pozycje.P_34Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("PZ2035", null); if (tmpDecimal.HasValue) { pozycje.P_35 = tmpDecimal.Value; }
            pozycje.P_35Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("PZ2036", null); if (tmpDecimal.HasValue) { pozycje.P_36 = tmpDecimal.Value; }
            pozycje.P_36Specified = tmpDecimal.HasValue;
            // Text positions are taken as returned by the converter. Null keeps the property
            // untouched and the element out, while any non-null result, even an empty one, is
            // assigned.
            tmpString = GetValue<string>("PZ2037", null); if (tmpString != null) { pozycje.P_37 = tmpString; }
            tmpDecimal = GetValue<decimal?>("PZ2038", null); if (tmpDecimal.HasValue) { pozycje.P_38 = tmpDecimal.Value; }
            pozycje.P_38Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("PZ2039", null); if (tmpDecimal.HasValue) { pozycje.P_39 = tmpDecimal.Value; }
            pozycje.P_39Specified = tmpDecimal.HasValue;
            // P_40, P_44, P_48, P_52, P_56, P_87, P_88, P_90 and P_91 are whole numbers held as
            // text. They get the int's ToString and have no flag.
            tmpInt = GetValue<int?>("PZ2040", null); if (tmpInt.HasValue) { pozycje.P_40 = tmpInt.Value.ToString(); }
            tmpDecimal = GetValue<decimal?>("PZ2041", null); if (tmpDecimal.HasValue) { pozycje.P_41 = tmpDecimal.Value; }
            pozycje.P_41Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("PZ2042", null); if (tmpDecimal.HasValue) { pozycje.P_42 = tmpDecimal.Value; }
            pozycje.P_42Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("PZ2043", null); if (tmpDecimal.HasValue) { pozycje.P_43 = tmpDecimal.Value; }
            pozycje.P_43Specified = tmpDecimal.HasValue;
            tmpInt = GetValue<int?>("PZ2044", null); if (tmpInt.HasValue) { pozycje.P_44 = tmpInt.Value.ToString(); }
            tmpDecimal = GetValue<decimal?>("PZ2045", null); if (tmpDecimal.HasValue) { pozycje.P_45 = tmpDecimal.Value; }
            pozycje.P_45Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("PZ2046", null); if (tmpDecimal.HasValue) { pozycje.P_46 = tmpDecimal.Value; }
            pozycje.P_46Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("PZ2047", null); if (tmpDecimal.HasValue) { pozycje.P_47 = tmpDecimal.Value; }
            pozycje.P_47Specified = tmpDecimal.HasValue;
            tmpInt = GetValue<int?>("PZ2048", null); if (tmpInt.HasValue) { pozycje.P_48 = tmpInt.Value.ToString(); }
            tmpDecimal = GetValue<decimal?>("PZ2049", null); if (tmpDecimal.HasValue) { pozycje.P_49 = tmpDecimal.Value; }
            pozycje.P_49Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("PZ2050", null); if (tmpDecimal.HasValue) { pozycje.P_50 = tmpDecimal.Value; }
            pozycje.P_50Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("PZ2051", null); if (tmpDecimal.HasValue) { pozycje.P_51 = tmpDecimal.Value; }
            pozycje.P_51Specified = tmpDecimal.HasValue;
            tmpInt = GetValue<int?>("PZ2052", null); if (tmpInt.HasValue) { pozycje.P_52 = tmpInt.Value.ToString(); }
            tmpDecimal = GetValue<decimal?>("PZ2053", null); if (tmpDecimal.HasValue) { pozycje.P_53 = tmpDecimal.Value; }
            pozycje.P_53Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("PZ2054", null); if (tmpDecimal.HasValue) { pozycje.P_54 = tmpDecimal.Value; }
            pozycje.P_54Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("PZ2055", null); if (tmpDecimal.HasValue) { pozycje.P_55 = tmpDecimal.Value; }
            pozycje.P_55Specified = tmpDecimal.HasValue;
            tmpInt = GetValue<int?>("PZ2056", null); if (tmpInt.HasValue) { pozycje.P_56 = tmpInt.Value.ToString(); }
            tmpDecimal = GetValue<decimal?>("PZ2057", null); if (tmpDecimal.HasValue) { pozycje.P_57 = tmpDecimal.Value; }
            pozycje.P_57Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("PZ2058", null); if (tmpDecimal.HasValue) { pozycje.P_58 = tmpDecimal.Value; }
            pozycje.P_58Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("PZ2059", null); if (tmpDecimal.HasValue) { pozycje.P_59 = tmpDecimal.Value; }
            pozycje.P_59Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("PZ2060", null); if (tmpDecimal.HasValue) { pozycje.P_60 = tmpDecimal.Value; }
            pozycje.P_60Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("PZ2061", null); if (tmpDecimal.HasValue) { pozycje.P_61 = tmpDecimal.Value; }
            pozycje.P_61Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("PZ2062", null); if (tmpDecimal.HasValue) { pozycje.P_62 = tmpDecimal.Value; }
            pozycje.P_62Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("PZ2063", null); if (tmpDecimal.HasValue) { pozycje.P_63 = tmpDecimal.Value; }
            pozycje.P_63Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("PZ2064", null); if (tmpDecimal.HasValue) { pozycje.P_64 = tmpDecimal.Value; }
            pozycje.P_64Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("PZ2065", null); if (tmpDecimal.HasValue) { pozycje.P_65 = tmpDecimal.Value; }
            pozycje.P_65Specified = tmpDecimal.HasValue;
            tmpString = GetValue<string>("PZ2066", null); if (tmpString != null) { pozycje.P_66 = tmpString; }
            tmpDecimal = GetValue<decimal?>("PZ2067", null); if (tmpDecimal.HasValue) { pozycje.P_67 = tmpDecimal.Value; }
            pozycje.P_67Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("PZ2068", null); if (tmpDecimal.HasValue) { pozycje.P_68 = tmpDecimal.Value; }
            tmpDecimal = GetValue<decimal?>("PZ2069", null); if (tmpDecimal.HasValue) { pozycje.P_69 = tmpDecimal.Value; }
            pozycje.P_69Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("PZ2070", null); if (tmpDecimal.HasValue) { pozycje.P_70 = tmpDecimal.Value; }
            pozycje.P_70Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("PZ2071", null); if (tmpDecimal.HasValue) { pozycje.P_71 = tmpDecimal.Value; }
            tmpDecimal = GetValue<decimal?>("PZ2072", null); if (tmpDecimal.HasValue) { pozycje.P_72 = tmpDecimal.Value; }
            pozycje.P_72Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("PZ2073", null); if (tmpDecimal.HasValue) { pozycje.P_73 = tmpDecimal.Value; }
            pozycje.P_73Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("PZ2074", null); if (tmpDecimal.HasValue) { pozycje.P_74 = tmpDecimal.Value; }
            pozycje.P_74Specified = tmpDecimal.HasValue;
            tmpString = GetValue<string>("PZ2075", null); if (tmpString != null) { pozycje.P_75 = tmpString; }
            tmpDecimal = GetValue<decimal?>("PZ2076", null); if (tmpDecimal.HasValue) { pozycje.P_76 = tmpDecimal.Value; }
            pozycje.P_76Specified = tmpDecimal.HasValue;
            // Dates come from the converter as DateTime?. A present date is set together with its
            // flag, so the element is written as a calendar day.
            tmpDate = GetValue<DateTime?>("PZ2077", null); if (tmpDate.HasValue) { pozycje.P_77 = tmpDate.Value; }
            pozycje.P_77Specified = tmpDate.HasValue;
            tmpDate = GetValue<DateTime?>("PZ2078", null); if (tmpDate.HasValue) { pozycje.P_78 = tmpDate.Value; }
            pozycje.P_78Specified = tmpDate.HasValue;
            tmpDecimal = GetValue<decimal?>("PZ2079", null); if (tmpDecimal.HasValue) { pozycje.P_79 = tmpDecimal.Value; }
            pozycje.P_79Specified = tmpDecimal.HasValue;
            // P_80 and P_81 are passed through as text, with null keeping each out.
            tmpString = GetValue<string>("PZ2080", null); if (tmpString != null) { pozycje.P_80 = tmpString; }
            tmpString = GetValue<string>("PZ2081", null); if (tmpString != null) { pozycje.P_81 = tmpString; }
            tmpDecimal = GetValue<decimal?>("PZ2082", null); if (tmpDecimal.HasValue) { pozycje.P_82 = tmpDecimal.Value; }
            pozycje.P_82Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("PZ2083", null); if (tmpDecimal.HasValue) { pozycje.P_83 = tmpDecimal.Value; }
            tmpDecimal = GetValue<decimal?>("PZ2084", null); if (tmpDecimal.HasValue) { pozycje.P_84 = tmpDecimal.Value; }
            pozycje.P_84Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("PZ2085", null); if (tmpDecimal.HasValue) { pozycje.P_85 = tmpDecimal.Value; }
            pozycje.P_85Specified = tmpDecimal.HasValue;
            tmpDecimal = GetValue<decimal?>("PZ2086", null); if (tmpDecimal.HasValue) { pozycje.P_86 = tmpDecimal.Value; }
            pozycje.P_86Specified = tmpDecimal.HasValue;
            tmpInt = GetValue<int?>("PZ2087", null); if (tmpInt.HasValue) { pozycje.P_87 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("PZ2088", null); if (tmpInt.HasValue) { pozycje.P_88 = tmpInt.Value.ToString(); }
            // P_89 is the last flagged decimal; P_90 and P_91 after it are integer text.
            tmpDecimal = GetValue<decimal?>("PZ2089", null); if (tmpDecimal.HasValue) { pozycje.P_89 = tmpDecimal.Value; }
            pozycje.P_89Specified = tmpDecimal.HasValue;
            tmpInt = GetValue<int?>("PZ2090", null); if (tmpInt.HasValue) { pozycje.P_90 = tmpInt.Value.ToString(); }
            tmpInt = GetValue<int?>("PZ2091", null); if (tmpInt.HasValue) { pozycje.P_91 = tmpInt.Value.ToString(); }
            // Returned to WypelnijCIT8O, which places it in the attachment that Construct attaches
            // to the declaration.
            return pozycje;
        }
    }
}
