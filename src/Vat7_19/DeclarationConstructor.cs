/*
 * Builds a declaration object graph from a dictionary of string field values keyed by codes such
 * as "P010", computes the dependent total fields, and hands the result to an XmlCreator to produce
 * an XmlDocument. Construct stores the dictionary in a field, then the header, subject,
 * detail-position and optional attachment builders read it through the two GetValue overloads,
 * which pass each raw string to a ValueDataTypeConverter. SumUpFields runs last and overwrites the
 * computed totals and the choice arrays from the amounts already placed in the object. The public
 * SumUpFields overload recomputes those totals for an existing XmlDocument without using the
 * dictionary at all.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;
using System.Xml.Serialization;

namespace eDeklaracje.TaxDeclarationForms.Vat7_19
{
    /// <summary>
    /// Holds a converter and an XML creator for its lifetime; the field dictionary is replaced on
    /// every Construct call, so one instance should not build two declarations at the same time.
    /// </summary>
    internal class DeclarationConstructor
    {
        /// <summary>
        /// Turns the raw string for a field code into the requested type; it is built from the form
        /// type given to the constructor, so every lookup is interpreted against that one form.
        /// </summary>
        ValueDataTypeConverter valueConverter;
        /// <summary>
        /// Set only by Construct and read only by the GetValue overloads, so the private builders
        /// that call GetValue work only while Construct is running; the summing code does not read
        /// it, which is why the XmlDocument overload of SumUpFields can run without Construct.
        /// </summary>
        Dictionary<string, string> taxDeclarationFields;
        /// <summary>
        /// Converts in both directions between the Deklaracja object and an XmlDocument;
        /// SumUpFields(XmlDocument) uses both directions in sequence.
        /// </summary>
        XmlCreator<Deklaracja> xmlCreator;

        /// <summary>
        /// Creates the converter for the given form type and the XML creator; no field data is
        /// needed yet.
        /// </summary>
        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            valueConverter = new ValueDataTypeConverter(formType);
            xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        /// <summary>
        /// Fills the sections in a fixed order and returns the serialized document; keys missing
        /// from the dictionary fall back to the per-field defaults used by each builder.
        /// </summary>
        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            // Must come before any builder call, because every GetValue call reads this field.
            this.taxDeclarationFields = taxDeclarationFields;
            Deklaracja xmlObject = new Deklaracja();
            xmlObject.Naglowek = Naglowek();
            xmlObject.Podmiot1 = Podmiot1();
            xmlObject.Pouczenia = 1;
            xmlObject.PozycjeSzczegolowe = PozycjeSzczegolowe();

            // Naglowek has already run, so CelZlozenia holds the P007 value here; the attachment
            // is added only when that value is 2 and PZ1013 has text, otherwise Zalaczniki stays
            // unset.
            if (xmlObject.Naglowek.CelZlozenia.Value == 2 && !string.IsNullOrEmpty(GetValue<string>("PZ1013")))
            {
                xmlObject.Zalaczniki = new DeklaracjaZalaczniki();
                xmlObject.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();
            }

            // Runs after all sections are filled, so the totals it writes (P_40, P_41, P_51, P_54,
            // P_56, P_62 and the choice items) replace whatever the dictionary supplied for those
            // positions.
            SumUpFields(xmlObject);

            return xmlCreator.Create(xmlObject);
        }

        /// <summary>
        /// Deserializes the given document, recomputes the totals on the object, and serializes it
        /// again; the field dictionary is not touched.
        /// </summary>
        public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
        {
            Deklaracja xmlObject = xmlCreator.Create(xmlDeclaration);
            SumUpFields(xmlObject);
            return xmlCreator.Create(xmlObject);
        }

        /// <summary>
        /// A missing key leaves value null, and that null is passed to the converter unchanged, so
        /// what a missing field becomes depends on the converter.
        /// </summary>
        private T GetValue<T>(string fieldName)
        {
            string value = null;
            taxDeclarationFields.TryGetValue(fieldName, out value);
            return valueConverter.GetValue<T>(fieldName, value);
        }

        /// <summary>
        /// Same lookup as above, but passes defaultValue so the converter can use it when the field
        /// is missing or empty.
        /// </summary>
        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string value = null;
            taxDeclarationFields.TryGetValue(fieldName, out value);
            return valueConverter.GetValue<T>(fieldName, value, defaultValue);
        }

        /// <summary>
        /// Fills the header: form code, fixed variant 19, filing purpose, period, and office code.
        /// </summary>
        private TNaglowek Naglowek()
        {
            TNaglowek naglowek = new TNaglowek();

            naglowek.KodFormularza = KodFormularza();
            naglowek.WariantFormularza = 19;
            naglowek.CelZlozenia = CelZlozenia();
            // With no P004 the month defaults to the previous calendar month, wrapping January to
            // 12; for example, in March the default is 2. Convert.ToSByte throws if the converted
            // value is outside -128..127.
            naglowek.Miesiac = Convert.ToSByte(GetValue<int>("P004", (DateTime.Now.Month == 1) ? 12 : (DateTime.Now.Month - 1)));
            // The year default follows the same wrap, so in January of year Y it is Y-1, and in
            // any other month it is Y.
            string rok = GetValue<int>("P005", (DateTime.Now.Month == 1) ? (DateTime.Now.Year - 1) : DateTime.Now.Year).ToString();
            naglowek.Rok = rok;
            // Defaults to an empty string so the StartsWith call below never sees null, as long as
            // the converter returns the default.
            string kodUrzedu = GetValue<string>("P006", "");

            try
            {
                // TKodUS members are named with an "Item" prefix, so a raw value "X" is changed to
                // "ItemX" before parsing; a value that already has the prefix is left alone.
                if (!kodUrzedu.StartsWith("Item"))
                {
                    kodUrzedu = "Item" + kodUrzedu;
                }
                // Enum.Parse throws when no member matches, including for the empty default; the
                // catch below then leaves KodUrzedu at its initial value.
                naglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), kodUrzedu);
            }
            catch
            {
                // fail silently 
            }

            return naglowek;
        }

        /// <summary>
        /// P008 chooses which identifier goes into Item, defaulting to 1; any value other than 1 or
        /// 2 leaves Item unset.
        /// </summary>
        private DeklaracjaPodmiot1 Podmiot1()
        {
            DeklaracjaPodmiot1 podmiot1 = new DeklaracjaPodmiot1();

            int rodzajPodmiotu = GetValue<int>("P008", 1);

            if (rodzajPodmiotu == 1) //osoba niefizyczna
            {
                podmiot1.Item = IdentyfikatorOsobyNiefizycznej();
            }
            else if (rodzajPodmiotu == 2) //osoba fizyczna
            {
                podmiot1.Item = IdentyfikatorOsobyFizycznej();
            }

            return podmiot1;
        }

        /// <summary>
        /// Reads the numeric positions, rounds each to a whole number with ties away from zero
        /// (10.5 becomes "11", -10.5 becomes "-11"), and stores the text. A missing field stays
        /// null, which SumUpFields later reads as zero. The explicit decimal-to-int cast throws
        /// OverflowException for amounts outside the int range.
        /// </summary>
        private PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            PozycjeSzczegolowe pozycjeSzczegolowe = new PozycjeSzczegolowe();
            // Passing null as the default makes a missing or empty field come back as no value, so
            // the position is left unset rather than written as zero.
            var P10 = GetValue<decimal?>("P010", null);
            if (P10.HasValue)
                pozycjeSzczegolowe.P_10 = ((int)Math.Round(P10.Value, MidpointRounding.AwayFromZero)).ToString();

            var P11 = GetValue<decimal?>("P011", null);
            if (P11.HasValue)
                pozycjeSzczegolowe.P_11 = ((int)Math.Round(P11.Value, MidpointRounding.AwayFromZero)).ToString();

            var P12 = GetValue<decimal?>("P012", null);
            if (P12.HasValue)
                pozycjeSzczegolowe.P_12 = ((int)Math.Round(P12.Value, MidpointRounding.AwayFromZero)).ToString();
            
            var P13 = GetValue<decimal?>("P013", null);
            if (P13.HasValue)
                pozycjeSzczegolowe.P_13 = ((int)Math.Round(P13.Value, MidpointRounding.AwayFromZero)).ToString();
            
            var P14 = GetValue<decimal?>("P014", null);
            if (P14.HasValue)
                pozycjeSzczegolowe.P_14 = ((int)Math.Round(P14.Value, MidpointRounding.AwayFromZero)).ToString();
            
            var P15 = GetValue<decimal?>("P015", null);
            if (P15.HasValue)
                pozycjeSzczegolowe.P_15 = ((int)Math.Round(P15.Value, MidpointRounding.AwayFromZero)).ToString();
            
            var P16 = GetValue<decimal?>("P016", null);
            if (P16.HasValue)
                pozycjeSzczegolowe.P_16 = ((int)Math.Round(P16.Value, MidpointRounding.AwayFromZero)).ToString();
            
            var P17 = GetValue<decimal?>("P017", null);
            if (P17.HasValue)
                pozycjeSzczegolowe.P_17 = ((int)Math.Round(P17.Value, MidpointRounding.AwayFromZero)).ToString();
            
            var P18 = GetValue<decimal?>("P018", null);
            if (P18.HasValue)
                pozycjeSzczegolowe.P_18 = ((int)Math.Round(P18.Value, MidpointRounding.AwayFromZero)).ToString();
            
            var P19 = GetValue<decimal?>("P019", null);
            if (P19.HasValue)
                pozycjeSzczegolowe.P_19 = ((int)Math.Round(P19.Value, MidpointRounding.AwayFromZero)).ToString();
            
            var P20 = GetValue<decimal?>("P020", null);
            if (P20.HasValue)
                pozycjeSzczegolowe.P_20 = ((int)Math.Round(P20.Value, MidpointRounding.AwayFromZero)).ToString();
            
            var P21 = GetValue<decimal?>("P021", null);
            if (P21.HasValue)
                pozycjeSzczegolowe.P_21 = ((int)Math.Round(P21.Value, MidpointRounding.AwayFromZero)).ToString();
            
            var P22 = GetValue<decimal?>("P022", null);
            if (P22.HasValue)
                pozycjeSzczegolowe.P_22 = ((int)Math.Round(P22.Value, MidpointRounding.AwayFromZero)).ToString();
            
            var P23 = GetValue<decimal?>("P023", null);
            if (P23.HasValue)
                pozycjeSzczegolowe.P_23 = ((int)Math.Round(P23.Value, MidpointRounding.AwayFromZero)).ToString();
            
            var P24 = GetValue<decimal?>("P024", null);
            if (P24.HasValue)
                pozycjeSzczegolowe.P_24 = ((int)Math.Round(P24.Value, MidpointRounding.AwayFromZero)).ToString();
            
            var P25 = GetValue<decimal?>("P025", null);
            if (P25.HasValue)
                pozycjeSzczegolowe.P_25 = ((int)Math.Round(P25.Value, MidpointRounding.AwayFromZero)).ToString();
            
            var P26 = GetValue<decimal?>("P026", null);
            if (P26.HasValue)
                pozycjeSzczegolowe.P_26 = ((int)Math.Round(P26.Value, MidpointRounding.AwayFromZero)).ToString();
            
            var P27 = GetValue<decimal?>("P027", null);
            if (P27.HasValue)
                pozycjeSzczegolowe.P_27 = ((int)Math.Round(P27.Value, MidpointRounding.AwayFromZero)).ToString();
            
            var P28 = GetValue<decimal?>("P028", null);
            if (P28.HasValue)
                pozycjeSzczegolowe.P_28 = ((int)Math.Round(P28.Value, MidpointRounding.AwayFromZero)).ToString();
            
            var P29 = GetValue<decimal?>("P029", null);
            if (P29.HasValue)
                pozycjeSzczegolowe.P_29 = ((int)Math.Round(P29.Value, MidpointRounding.AwayFromZero)).ToString();
            
            var P30 = GetValue<decimal?>("P030", null);
            if (P30.HasValue)
                pozycjeSzczegolowe.P_30 = ((int)Math.Round(P30.Value, MidpointRounding.AwayFromZero)).ToString();
            
            var P31 = GetValue<decimal?>("P031", null);
            if (P31.HasValue)
                pozycjeSzczegolowe.P_31 = ((int)Math.Round(P31.Value, MidpointRounding.AwayFromZero)).ToString();

            var P32 = GetValue<decimal?>("P032", null);
            if (P32.HasValue)
                pozycjeSzczegolowe.P_32 = ((int)Math.Round(P32.Value, MidpointRounding.AwayFromZero)).ToString();

            var P33 = GetValue<decimal?>("P033", null);
            if (P33.HasValue)
                pozycjeSzczegolowe.P_33 = ((int)Math.Round(P33.Value, MidpointRounding.AwayFromZero)).ToString();

            var P34 = GetValue<decimal?>("P034", null);
            if (P34.HasValue)
                pozycjeSzczegolowe.P_34 = ((int)Math.Round(P34.Value, MidpointRounding.AwayFromZero)).ToString();

            var P35 = GetValue<decimal?>("P035", null);
            if (P35.HasValue)
                pozycjeSzczegolowe.P_35 = ((int)Math.Round(P35.Value, MidpointRounding.AwayFromZero)).ToString();

            var P36 = GetValue<decimal?>("P036", null);
            if (P36.HasValue)
                pozycjeSzczegolowe.P_36 = ((int)Math.Round(P36.Value, MidpointRounding.AwayFromZero)).ToString();

            var P37 = GetValue<decimal?>("P037", null);
            if (P37.HasValue)
                pozycjeSzczegolowe.P_37 = ((int)Math.Round(P37.Value, MidpointRounding.AwayFromZero)).ToString();

            var P38 = GetValue<decimal?>("P038", null);
            if (P38.HasValue)
                pozycjeSzczegolowe.P_38 = ((int)Math.Round(P38.Value, MidpointRounding.AwayFromZero)).ToString();

            var P39 = GetValue<decimal?>("P039", null);
            if (P39.HasValue)
                pozycjeSzczegolowe.P_39 = ((int)Math.Round(P39.Value, MidpointRounding.AwayFromZero)).ToString();

            var P40 = GetValue<decimal?>("P040", null);
            if (P40.HasValue)
                pozycjeSzczegolowe.P_40 = ((int)Math.Round(P40.Value, MidpointRounding.AwayFromZero)).ToString();

            var P41 = GetValue<decimal?>("P041", null);
            if (P41.HasValue)
                pozycjeSzczegolowe.P_41 = ((int)Math.Round(P41.Value, MidpointRounding.AwayFromZero)).ToString();

            var P42 = GetValue<decimal?>("P042", null);
            if (P42.HasValue)
                pozycjeSzczegolowe.P_42 = ((int)Math.Round(P42.Value, MidpointRounding.AwayFromZero)).ToString();

            var P43 = GetValue<decimal?>("P043", null);
            if (P43.HasValue)
                pozycjeSzczegolowe.P_43 = ((int)Math.Round(P43.Value, MidpointRounding.AwayFromZero)).ToString();

            var P44 = GetValue<decimal?>("P044", null);
            if (P44.HasValue)
                pozycjeSzczegolowe.P_44 = ((int)Math.Round(P44.Value, MidpointRounding.AwayFromZero)).ToString();

            var P45 = GetValue<decimal?>("P045", null);
            if (P45.HasValue)
                pozycjeSzczegolowe.P_45 = ((int)Math.Round(P45.Value, MidpointRounding.AwayFromZero)).ToString();

            var P46 = GetValue<decimal?>("P046", null);
            if (P46.HasValue)
                pozycjeSzczegolowe.P_46 = ((int)Math.Round(P46.Value, MidpointRounding.AwayFromZero)).ToString();

            var P47 = GetValue<decimal?>("P047", null);
            if (P47.HasValue)
                pozycjeSzczegolowe.P_47 = ((int)Math.Round(P47.Value, MidpointRounding.AwayFromZero)).ToString();

            var P48 = GetValue<decimal?>("P048", null);
            if (P48.HasValue)
                pozycjeSzczegolowe.P_48 = ((int)Math.Round(P48.Value, MidpointRounding.AwayFromZero)).ToString();

            var P49 = GetValue<decimal?>("P049", null);
            if (P49.HasValue)
                pozycjeSzczegolowe.P_49 = ((int)Math.Round(P49.Value, MidpointRounding.AwayFromZero)).ToString();

            var P50 = GetValue<decimal?>("P050", null);
            if (P50.HasValue)
                pozycjeSzczegolowe.P_50 = ((int)Math.Round(P50.Value, MidpointRounding.AwayFromZero)).ToString();

            var P51 = GetValue<decimal?>("P051", null);
            if (P51.HasValue)
                pozycjeSzczegolowe.P_51 = ((int)Math.Round(P51.Value, MidpointRounding.AwayFromZero)).ToString();

            var P52 = GetValue<decimal?>("P052", null);
            if (P52.HasValue)
                pozycjeSzczegolowe.P_52 = ((int)Math.Round(P52.Value, MidpointRounding.AwayFromZero)).ToString();

            var P53 = GetValue<decimal?>("P053", null);
            if (P53.HasValue)
                pozycjeSzczegolowe.P_53 = ((int)Math.Round(P53.Value, MidpointRounding.AwayFromZero)).ToString();

            var P54 = GetValue<decimal?>("P054", null);
            if (P54.HasValue)
                pozycjeSzczegolowe.P_54 = ((int)Math.Round(P54.Value, MidpointRounding.AwayFromZero)).ToString();

            var P55 = GetValue<decimal?>("P055", null);
            if (P55.HasValue)
                pozycjeSzczegolowe.P_55 = ((int)Math.Round(P55.Value, MidpointRounding.AwayFromZero)).ToString();

            var P56 = GetValue<decimal?>("P056", null);
            if (P56.HasValue)
                pozycjeSzczegolowe.P_56 = ((int)Math.Round(P56.Value, MidpointRounding.AwayFromZero)).ToString();

            var P57 = GetValue<decimal?>("P057", null);
            if (P57.HasValue)
                pozycjeSzczegolowe.P_57 = ((int)Math.Round(P57.Value, MidpointRounding.AwayFromZero)).ToString();


            // These two lists are parallel: the choice at index i names the XML element for the
            // value at index i. Entries must be added in pairs so the arrays stay aligned when
            // they are assigned below.
            List<ItemsChoiceType> P58_P61_choices = new List<ItemsChoiceType>();
            List<object> P58_P61_values = new List<object>();


            var P58 = GetValue<decimal?>("P058", null);
            if (P58.HasValue)
            {
                P58_P61_choices.Add(ItemsChoiceType.P_58);
                // The amount is rounded to a whole number before it is stored as text. For
                // example, 12.9 becomes "13".
                P58_P61_values.Add(((int)Math.Round(P58.Value, MidpointRounding.AwayFromZero)).ToString());
            }


            // Handled like P58: rounded to whole-number text and added as a choice/value pair.
            var P59 = GetValue<decimal?>("P059", null);
            if (P59.HasValue)
            {
                P58_P61_choices.Add(ItemsChoiceType.P_59);
                P58_P61_values.Add(((int)Math.Round(P59.Value, MidpointRounding.AwayFromZero)).ToString());
            }


            var P60 = GetValue<decimal?>("P060", null);
            if (P60.HasValue)
            {
                P58_P61_choices.Add(ItemsChoiceType.P_60);
                P58_P61_values.Add(((int)Math.Round(P60.Value, MidpointRounding.AwayFromZero)).ToString());
            }


            // Last of the four amount choices; all four may be added here, and SumUpFields later
            // keeps at most one of them.
            var P61 = GetValue<decimal?>("P061", null);
            if (P61.HasValue)
            {
                P58_P61_choices.Add(ItemsChoiceType.P_61);
                P58_P61_values.Add(((int)Math.Round(P61.Value, MidpointRounding.AwayFromZero)).ToString());
            }

            // P62 is set here from input, but SumUpFields overwrites it afterwards.
            var P62 = GetValue<decimal?>("P062", null);
            if (P62.HasValue)
                pozycjeSzczegolowe.P_62 = ((int)Math.Round(P62.Value, MidpointRounding.AwayFromZero)).ToString();


            // Only the value 1 is accepted here; anything else, or a missing value, sets
            // P_63Specified to false so XmlSerializer leaves the element out.
            var P63 = GetValue<int?>("P063", null);
            if (P63.HasValue && (P63.Value >= 1 && P63.Value <= 1))
            {
                pozycjeSzczegolowe.P_63 = Convert.ToSByte(P63.Value);
                pozycjeSzczegolowe.P_63Specified = true;
            }
            else
            {
                pozycjeSzczegolowe.P_63Specified = false;
            }

            // Same rule as P63: written only when the value is exactly 1.
            var P64 = GetValue<int?>("P064", null);
            if (P64.HasValue && (P64.Value >= 1 && P64.Value <= 1))
            {
                pozycjeSzczegolowe.P_64 = Convert.ToSByte(P64.Value);
                pozycjeSzczegolowe.P_64Specified = true;
            }
            else
            {
                pozycjeSzczegolowe.P_64Specified = false;
            }

            var P65 = GetValue<int?>("P065", null);
            if (P65.HasValue && (P65.Value >= 1 && P65.Value <= 1))
            {
                pozycjeSzczegolowe.P_65 = Convert.ToSByte(P65.Value);
                pozycjeSzczegolowe.P_65Specified = true;
            }
            else
            {
                pozycjeSzczegolowe.P_65Specified = false;
            }

            var P66 = GetValue<int?>("P066", null);
            if (P66.HasValue && (P66.Value >= 1 && P66.Value <= 1))
            {
                pozycjeSzczegolowe.P_66 = Convert.ToSByte(P66.Value);
                pozycjeSzczegolowe.P_66Specified = true;
            }
            else
            {
                pozycjeSzczegolowe.P_66Specified = false;
            }

            var P67 = GetValue<int?>("P067", null);
            if (P67.HasValue && (P67.Value >= 1 && P67.Value <= 1))
            {
                pozycjeSzczegolowe.P_67 = Convert.ToSByte(P67.Value);
                pozycjeSzczegolowe.P_67Specified = true;
            }
            else
            {
                pozycjeSzczegolowe.P_67Specified = false;
            }

            // P68 goes into the shared choice list as an sbyte rather than text, with no range
            // check; Convert.ToSByte throws outside -128..127.
            var P68 = GetValue<int?>("P068", null);
            if (P68.HasValue)
            {
                P58_P61_choices.Add(ItemsChoiceType.P_68);
                P58_P61_values.Add(Convert.ToSByte(P68.Value));
            }

            // Unlike P63–P67, this position accepts 1 or 2; any other value leaves the element
            // out.
            var P69 = GetValue<int?>("P069", null);
            if (P69.HasValue && (P69.Value >= 1 && P69.Value <= 2))
            {
                pozycjeSzczegolowe.P_69 = Convert.ToSByte(P69.Value);
                pozycjeSzczegolowe.P_69Specified = true;
            }
            else
            {
                pozycjeSzczegolowe.P_69Specified = false;
            }

            // Text positions with a null default, so a missing key leaves them null.
            pozycjeSzczegolowe.P_72 = GetValue<string>("P072", null);
            pozycjeSzczegolowe.P_73 = GetValue<string>("P073", null);
            // Defaults to today's date with no time part, and P_74Specified is always true, so
            // this element is always written.
            pozycjeSzczegolowe.P_74 = GetValue<DateTime>("P074", DateTime.Now.Date);
            pozycjeSzczegolowe.P_74Specified = true;

            // The arrays are assigned only when at least one choice was collected; otherwise
            // ItemsElementName and Items stay at their initial values.
            if (P58_P61_choices.Count > 0)
            {
                pozycjeSzczegolowe.ItemsElementName = P58_P61_choices.ToArray();
                pozycjeSzczegolowe.Items = P58_P61_values.ToArray();
            }


            return pozycjeSzczegolowe;
        }

        /// <summary>
        /// Builds the identifier for P008 = 2 from P001 and P009_1 to P009_3. These use the
        /// overload without defaults, so missing keys reach the converter as null.
        /// </summary>
        private TIdentyfikatorOsobyFizycznej2 IdentyfikatorOsobyFizycznej()
        {
            return new TIdentyfikatorOsobyFizycznej2()
            {
                NIP = GetValue<string>("P001"),
                Nazwisko = GetValue<string>("P009_1"),
                ImiePierwsze = GetValue<string>("P009_2"),
                DataUrodzenia = GetValue<DateTime>("P009_3")
            };
        }

        /// <summary>
        /// PelnaNazwa is first taken from P009, then replaced by P009_1 when that field is not
        /// empty; with both present, P009_1 wins.
        /// </summary>
        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            TIdentyfikatorOsobyNiefizycznej identyfikatorOsobyNiefizycznej = new TIdentyfikatorOsobyNiefizycznej();
            identyfikatorOsobyNiefizycznej.NIP = GetValue<string>("P001");
            identyfikatorOsobyNiefizycznej.PelnaNazwa = GetValue<string>("P009");
            string pelnaNazwa = GetValue<string>("P009_1");

            if (!string.IsNullOrEmpty(pelnaNazwa))
            {
                identyfikatorOsobyNiefizycznej.PelnaNazwa = pelnaNazwa;
            }

            return identyfikatorOsobyNiefizycznej;
        }

        /// <summary>
        /// P007 defaults to 1. Convert.ToSByte throws for values outside -128..127, and the catch
        /// leaves Value as the new object had it, so the attachment check in Construct (Value == 2)
        /// will not pass.
        /// </summary>
        private TNaglowekCelZlozenia CelZlozenia()
        {
            TNaglowekCelZlozenia celZlozenia = new TNaglowekCelZlozenia();
            int p7 = GetValue<int>("P007", 1);
            try
            {
                celZlozenia.Value = Convert.ToSByte(p7);
            }
            catch
            {
                // fail silently 
            }
            return celZlozenia;
        }


        /// <summary>
        /// Returns a new, empty form-code object; none of its properties are set here.
        /// </summary>
        private TNaglowekKodFormularza KodFormularza()
        {
            return new TNaglowekKodFormularza();
        }

        /// <summary>
        /// Builds the attachment with its own header and one detail position, P_13, whose text is
        /// taken from PZ1013.
        /// </summary>
        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            Zalacznik_ORDZU zalacznik_ordzu = new Zalacznik_ORDZU();

            zalacznik_ordzu.Naglowek = NaglowekORDZU();
            zalacznik_ordzu.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
            zalacznik_ordzu.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();
            zalacznik_ordzu.PozycjeSzczegolowe.P_13.Value = GetValue<string>("PZ1013");

            return zalacznik_ordzu;
        }

        /// <summary>
        /// Attachment header with a new form-code object and a fixed variant of 3.
        /// </summary>
        private TNaglowek_ORDZU NaglowekORDZU()
        {
            return new TNaglowek_ORDZU()
            {
                KodFormularza = new TNaglowek_ORDZUKodFormularza(),
                WariantFormularza = 3
            };
        }


        #region sumOfFields
        /// <summary>
        /// Recomputes the derived positions from the amounts already in the object. Each present
        /// amount is parsed with decimal.Parse, which uses the current culture and throws on
        /// non-numeric text; a null amount counts as zero. Results are written back with an int
        /// cast, which drops any fraction toward zero. Does nothing when PozycjeSzczegolowe is
        /// null.
        /// </summary>
        private void SumUpFields(Deklaracja declaration)
        {
            PozycjeSzczegolowe p = declaration.PozycjeSzczegolowe;

            if (p != null)
            {
                decimal p10 = p.P_10 != null ? decimal.Parse(p.P_10) : decimal.Zero;
                decimal p11 = p.P_11 != null ? decimal.Parse(p.P_11) : decimal.Zero;
                decimal p12 = p.P_12 != null ? decimal.Parse(p.P_12) : decimal.Zero;
                decimal p13 = p.P_13 != null ? decimal.Parse(p.P_13) : decimal.Zero;
                decimal p14 = p.P_14 != null ? decimal.Parse(p.P_14) : decimal.Zero;
                decimal p15 = p.P_15 != null ? decimal.Parse(p.P_15) : decimal.Zero;
                decimal p16 = p.P_16 != null ? decimal.Parse(p.P_16) : decimal.Zero;
                decimal p17 = p.P_17 != null ? decimal.Parse(p.P_17) : decimal.Zero;
                decimal p18 = p.P_18 != null ? decimal.Parse(p.P_18) : decimal.Zero;
                decimal p19 = p.P_19 != null ? decimal.Parse(p.P_19) : decimal.Zero;
                decimal p20 = p.P_20 != null ? decimal.Parse(p.P_20) : decimal.Zero;
                decimal p21 = p.P_21 != null ? decimal.Parse(p.P_21) : decimal.Zero;
                decimal p22 = p.P_22 != null ? decimal.Parse(p.P_22) : decimal.Zero;
                decimal p23 = p.P_23 != null ? decimal.Parse(p.P_23) : decimal.Zero;
                decimal p24 = p.P_24 != null ? decimal.Parse(p.P_24) : decimal.Zero;
                decimal p25 = p.P_25 != null ? decimal.Parse(p.P_25) : decimal.Zero;
                decimal p26 = p.P_26 != null ? decimal.Parse(p.P_26) : decimal.Zero;
                decimal p27 = p.P_27 != null ? decimal.Parse(p.P_27) : decimal.Zero;
                decimal p28 = p.P_28 != null ? decimal.Parse(p.P_28) : decimal.Zero;
                decimal p29 = p.P_29 != null ? decimal.Parse(p.P_29) : decimal.Zero;
                decimal p30 = p.P_30 != null ? decimal.Parse(p.P_30) : decimal.Zero;
                decimal p31 = p.P_31 != null ? decimal.Parse(p.P_31) : decimal.Zero;
                decimal p32 = p.P_32 != null ? decimal.Parse(p.P_32) : decimal.Zero;
                decimal p33 = p.P_33 != null ? decimal.Parse(p.P_33) : decimal.Zero;
                decimal p34 = p.P_34 != null ? decimal.Parse(p.P_34) : decimal.Zero;
                decimal p35 = p.P_35 != null ? decimal.Parse(p.P_35) : decimal.Zero;
                decimal p36 = p.P_36 != null ? decimal.Parse(p.P_36) : decimal.Zero;
                decimal p37 = p.P_37 != null ? decimal.Parse(p.P_37) : decimal.Zero;
                decimal p38 = p.P_38 != null ? decimal.Parse(p.P_38) : decimal.Zero;
                decimal p39 = p.P_39 != null ? decimal.Parse(p.P_39) : decimal.Zero;
                decimal p42 = p.P_42 != null ? decimal.Parse(p.P_42) : decimal.Zero;
                decimal p43 = p.P_43 != null ? decimal.Parse(p.P_43) : decimal.Zero;
                decimal p44 = p.P_44 != null ? decimal.Parse(p.P_44) : decimal.Zero;
                decimal p45 = p.P_45 != null ? decimal.Parse(p.P_45) : decimal.Zero;
                decimal p46 = p.P_46 != null ? decimal.Parse(p.P_46) : decimal.Zero;
                decimal p47 = p.P_47 != null ? decimal.Parse(p.P_47) : decimal.Zero;
                decimal p48 = p.P_48 != null ? decimal.Parse(p.P_48) : decimal.Zero;
                decimal p49 = p.P_49 != null ? decimal.Parse(p.P_49) : decimal.Zero;
                decimal p50 = p.P_50 != null ? decimal.Parse(p.P_50) : decimal.Zero;
                decimal p52 = p.P_52 != null ? decimal.Parse(p.P_52) : decimal.Zero;
                decimal p53 = p.P_53 != null ? decimal.Parse(p.P_53) : decimal.Zero;
                decimal p55 = p.P_55 != null ? decimal.Parse(p.P_55) : decimal.Zero;
                decimal p57 = p.P_57 != null ? decimal.Parse(p.P_57) : decimal.Zero;

                //P40
                decimal sumP40 = p10 + p11 + p13 + p15 + p17 + p19 + p21 + p22 + p23 + p25 + p27 + p29 + p31 + p32 + p34;
                // For example, with P10 = 100, P11 = 50 and the other summed positions empty, P_40
                // becomes "150".
                p.P_40 = ((int)sumP40).ToString();

                //P41
                decimal sumP41 = p16 + p18 + p20 + p24 + p26 + p28 + p30 + p33 + p35 + p36 + p37 - p38 - p39;
                // P38 and P39 are subtracted, so with P16 = 1000, P38 = 200 and nothing else, P_41
                // becomes "800".
                p.P_41 = ((int)sumP41).ToString();

                //P51
                decimal sumP51 = decimal.Zero;
                // The check is on the raw text, not the amounts: P51 is summed only if at least
                // one of these positions is present, and is written as "0" otherwise.
                if (p.P_42 != null || p.P_44 != null || p.P_46 != null || p.P_47 != null || p.P_48 != null || p.P_49 != null || p.P_50 != null)
                {
                    sumP51 = p42 + p44 + p46 + p47 + p48 + p49 + p50;
                    p.P_51 = ((int)sumP51).ToString();
                }
                else p.P_51 = "0";

                //P54
                decimal P54 = Math.Max(sumP41 - sumP51 - p52 - p53, decimal.Zero);
                // Clamped at zero. For example, P41 = 1000, P51 = 300, P52 = 100 and P53 = 0 give
                // 600; with P51 = 1200 the result would be negative, so P_54 is "0".
                p.P_54 = ((int)P54).ToString();

                //P55
                if (sumP41 - sumP51 > decimal.Zero || p55 < decimal.Zero)
                {
                    // P55 is dropped when P41 exceeds P51 or when P55 is negative; zeroing the
                    // local copy as well keeps the P56 calculation below consistent with the
                    // cleared field.
                    p55 = decimal.Zero;
                    p.P_55 = null;
                }

                //P56
                decimal P56;
                P56 = decimal.Zero;
                // P56 carries the excess of P51 over P41 plus P55, and is zero when P41 is larger.
                // For example, P51 = 1200, P41 = 1000 and P55 = 50 give P56 = 250.
                if (sumP51 - sumP41 >= decimal.Zero)
                {
                    P56 = sumP51 - sumP41 + p55;
                }
                p.P_56 = ((int)P56).ToString();

                //P57
                if (P56 > decimal.Zero)
                {
                    // When P56 is positive and P57 is positive, P57 is capped at P56; for example,
                    // P56 = 250 and P57 = 400 give "250". A P57 that is zero or negative is left
                    // unchanged.
                    if (p57 > decimal.Zero)
                    {
                        p57 = Math.Min(p57, P56);
                        p.P_57 = ((int)p57).ToString();
                    }
                }
                else
                {
                    // When P56 is not positive, P57 is removed and its local copy zeroed, so P62
                    // below becomes P56 and the choice rebuild is skipped.
                    p57 = decimal.Zero;
                    p.P_57 = null;
                } 

                //P58-P61
                List<ItemsChoiceType> P58_P61_choices = new List<ItemsChoiceType>();
                // The choice arrays are rebuilt from scratch: the current values are read back
                // from the existing arrays, and the arrays are then replaced, so entries that are
                // not carried over are lost.
                List<object> P58_P61_values = new List<object>();


                // Choices are kept only while P_57 is present; otherwise both lists stay empty and
                // the arrays are cleared below.
                if (p.P_57 != null)
                {
                    // Each lookup returns the integer for the first matching element, or null when
                    // the element is absent or its value cannot be read as an int.
                    int? P58val = GetItemValue<ItemsChoiceType>(ItemsChoiceType.P_58, p.ItemsElementName, p.Items);
                    int? P59val = GetItemValue<ItemsChoiceType>(ItemsChoiceType.P_59, p.ItemsElementName, p.Items);
                    int? P60val = GetItemValue<ItemsChoiceType>(ItemsChoiceType.P_60, p.ItemsElementName, p.Items);

                    // Only one of P58, P59, P60 or P61 survives, checked in that order. P58 is
                    // always paired with P68 = 1, and P59 keeps any existing P68 or uses 1
                    // instead. P60 gets no P68.
                    if (P58val.HasValue)
                    {
                        P58_P61_choices.Add(ItemsChoiceType.P_58);
                        P58_P61_values.Add(((int)P58val).ToString()); ;
                        P58_P61_choices.Add(ItemsChoiceType.P_68);
                        P58_P61_values.Add((sbyte)1);
                    }
                    else if (P59val.HasValue)
                    {
                        P58_P61_choices.Add(ItemsChoiceType.P_59);
                        P58_P61_values.Add(((int)P59val).ToString()); ;
                        P58_P61_choices.Add(ItemsChoiceType.P_68);
                        // If P68 was not among the original items, the ?? supplies 1; a stored
                        // sbyte value is carried over as it was.
                        P58_P61_values.Add((sbyte)(GetItemValue<ItemsChoiceType>(ItemsChoiceType.P_68, p.ItemsElementName, p.Items) ?? 1));
                    }
                    else if (P60val.HasValue)
                    {
                        P58_P61_choices.Add(ItemsChoiceType.P_60);
                        P58_P61_values.Add(((int)P60val).ToString());
                    }
                    else if ((p57 - ((P58val ?? 0) + (P59val ?? 0) + (P60val ?? 0))) > decimal.Zero)
                    {
                        // This branch is reached only when P58 to P60 are all absent, so the test
                        // above reduces to P57 > 0; P61 then takes the capped P57 text, for
                        // example "250".
                        P58_P61_choices.Add(ItemsChoiceType.P_61);
                        P58_P61_values.Add(p.P_57);
                    }

                }
                // Empty lists set both arrays to null, so a rebuilt declaration does not keep old
                // choice entries from the input.
                if (P58_P61_choices.Count > 0)
                {
                    p.ItemsElementName = P58_P61_choices.ToArray();
                    p.Items = P58_P61_values.ToArray();
                }
                else
                {
                    p.ItemsElementName = null;
                    p.Items = null;
                }

                //P62 
                decimal P62;
                P62 = decimal.Zero;
                // P_56 was assigned a string just above, so this branch runs and P62 is P56 minus
                // the capped P57; for example, 250 - 100 gives "150", and 250 - 250 gives "0".
                if (p.P_56 != null || p.P_57 != null)
                {
                    P62 = P56 - p57;
                    p.P_62 = ((int)P62).ToString();
                }
                else p.P_62 = "0";


            }
        }

        /// <summary>
        /// Searches the parallel choice/value arrays for the first element equal to itemToFind and
        /// returns its value as an int. Null, empty or unequal-length arrays return null without
        /// searching.
        /// </summary>
        private int? GetItemValue<T>(T itemToFind, T[] items, object[] itemValues)
        {
            if (items != null && items.Length > 0 && itemValues != null && itemValues.Length == items.Length)
            {
                int itemIndex = -1;
                for (int i = 0; i < items.Length; i++)
                {
                    if (items[i].Equals(itemToFind))
                    {
                        itemIndex = i;
                        break;
                    }
                }

                if (itemIndex >= 0)
                {
                    object value = itemValues[itemIndex];

                    // String values are written by the rounding code, for example "13". Text that
                    // int.TryParse rejects gives null, and so do value types other than string or
                    // sbyte.
                    if (value is string)
                    {
                        string s = itemValues[itemIndex] as string;
                        int result;
                        if (s != null && int.TryParse(s, out result))
                        {
                            return result;
                        }
                    }
                    else if (value is sbyte)
                    {
                        return (sbyte)value;
                    }

                }
            }

            return null;
        }
        #endregion
    }
}
