/*
 * Builds a tax declaration object from a flat dictionary of field codes such as "P010" mapped to
 * string values, and serializes it to an XmlDocument through XmlCreator. Construct stores the
 * dictionary in a field and then fills the header, the taxpayer identifier and the detail
 * positions, each reading its inputs through GetValue. It adds an ORD-ZU attachment when the
 * purpose code and the PZ1013 text call for one. SumUpFields then recomputes the derived totals
 * and rebuilds the choice items before the object is written out. The public SumUpFields overload
 * runs the same recalculation on existing XML and never reads the dictionary.
 */
using System;
using System.Collections.Generic;
using eDeklaracje.TaxDeclarationFormContracts;
using System.Xml;

namespace eDeklaracje.TaxDeclarationForms.Vat7K_14
{
    /// <summary>
    /// An instance keeps its converter and XML creator for its whole life, while the field
    /// dictionary is replaced on each Construct call, so the helpers always see the inputs of the
    /// latest call.
    /// </summary>
    internal class DeclarationConstructor
    {
        /// <summary>
        /// Converts raw string field values into typed values and is built for the form type passed
        /// to the constructor.
        /// </summary>
        private ValueDataTypeConverter valueConverter;
        /// <summary>
        /// Holds the input of the current Construct call, and every GetValue overload reads from
        /// it. It is null until Construct has run, and the XmlDocument overload of SumUpFields
        /// never uses it.
        /// </summary>
        private Dictionary<string, string> taxDeclarationFields;
        /// <summary>
        /// Converts between Deklaracja objects and XmlDocument in both directions: both public
        /// methods use it to serialize, and SumUpFields also uses it to read XML back into an
        /// object.
        /// </summary>
        private XmlCreator<Deklaracja> xmlCreator;

        /// <summary>
        /// The converter is tied to the given form type, and the XML creator is created once and
        /// reused by both public methods.
        /// </summary>
        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            valueConverter = new ValueDataTypeConverter(formType);
            xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            // This must be assigned before any helper runs, because every helper reads its fields
            // through GetValue, which looks up this dictionary.
            this.taxDeclarationFields = taxDeclarationFields;
            Deklaracja declaration = new Deklaracja();
            declaration.Naglowek = Naglowek();
            declaration.Podmiot1 = Podmiot1();
            declaration.Pouczenia = 1;
            declaration.PozycjeSzczegolowe = PozycjeSzczegolowe();
            // The ORD-ZU attachment is added only when P007 produced purpose code 2 and PZ1013
            // holds text; for example, P007 = 2 with PZ1013 empty leaves Zalaczniki unset.
            if(declaration.Naglowek.CelZlozenia.Value == 2 && !String.IsNullOrEmpty(GetValue<string>("PZ1013")))
            {
                declaration.Zalaczniki = new DeklaracjaZalaczniki();
                declaration.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();
            }

            // This runs after all positions are filled, so the computed values overwrite any P040,
            // P041, P051, P054, P056 or P062 supplied in the dictionary, may clear P055 and P057,
            // and rebuild the choice items that were just read.
            SumUpFields(declaration);

            return xmlCreator.Create(declaration);
        }

        /// <summary>
        /// Recomputes the totals of an already serialized declaration: the XML is read back into a
        /// Deklaracja, passed through the same calculation Construct uses, and written out as a new
        /// document. It depends only on the XML, not on the field dictionary.
        /// </summary>
        public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
        {
            Deklaracja declaration = xmlCreator.Create(xmlDeclaration);
            SumUpFields(declaration);
            return xmlCreator.Create(declaration);
        }

        /// <summary>
        /// A key missing from the dictionary leaves strValue null, and the converter decides what a
        /// null string becomes.
        /// </summary>
        private T GetValue<T>(string fieldName)
        {
            string strValue = null;
            taxDeclarationFields.TryGetValue(fieldName, out strValue);
            return valueConverter.GetValue<T>(fieldName, strValue);
        }

        /// <summary>
        /// Same lookup, but the default is handed to the converter, which decides when it applies.
        /// Callers pass null for nullable types so that an absent amount stays null.
        /// </summary>
        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string strValue = null;
            taxDeclarationFields.TryGetValue(fieldName, out strValue);
            return valueConverter.GetValue<T>(fieldName, strValue, defaultValue);
        }

        /// <summary>
        /// Builds the header. The defaults passed for P004 and P005 point to the previous month: in
        /// May, month 4 gives quarter ceiling(4/3) = 2 of the current year; in January, month 12
        /// gives quarter 4 of the previous year. Convert.ToSByte throws OverflowException for a
        /// quarter outside -128 to 127.
        /// </summary>
        private TNaglowek Naglowek()
        {
            var Naglowek = new TNaglowek
            {
                KodFormularza = KodFormularza(),
                WariantFormularza = (byte)14,
                CelZlozenia = CelZlozenia(),
                Kwartal = Convert.ToSByte(GetValue<int>("P004", (int)Math.Ceiling(new decimal(System.DateTime.Now.Month == 1? 12 : System.DateTime.Now.Month - 1) / 3))),
                Rok = GetValue<int>("P005", System.DateTime.Now.Month == 1 ? DateTime.Now.Year - 1 : DateTime.Now.Year).ToString(),
            };
            string codValue = GetValue<string>("P006", "");
            
            try
            {
                // The code expects TKodUS member names to start with Item, so a bare code such as
                // 1234 becomes Item1234, while a value that already starts with Item is used
                // unchanged.
                if (!codValue.StartsWith("Item"))
                {
                    codValue = "Item" + codValue;
                }
                // Enum.Parse is case-sensitive here and throws on an unknown name. Any exception
                // in this block, including one from a null codValue, is swallowed and leaves
                // KodUrzedu at its initial value, so construction continues.
                Naglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), codValue);
            }
            catch
            {
            }

            return Naglowek;
        }

        private DeklaracjaPodmiot1 Podmiot1()
        {
            DeklaracjaPodmiot1 podmiot1 = new DeklaracjaPodmiot1();
            // P008 chooses the taxpayer identifier: 1, which is also the default, fills the
            // non-natural-person identifier, 2 fills the natural-person one, and any other value
            // leaves Item unset.
            int P008 = GetValue<int>("P008", 1);
            if (P008 == 1)
                podmiot1.Item = IdentyfikatorOsobyNiefizycznej();
            else if (P008 == 2)
                podmiot1.Item = IdentyfikatorOsobyFizycznej();
            return podmiot1;
        }

        /// <summary>
        /// Reads the detail positions from the dictionary. Amounts P010 to P057 and P062 go to
        /// string properties, P058 to P061 and P068 go to the parallel Items and ItemsElementName
        /// arrays, flags P063 to P070 set a value plus a Specified flag, and P073 to P075 are
        /// copied as text and a date.
        /// </summary>
        private PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            PozycjeSzczegolowe PozycjeSzczegolowe = new PozycjeSzczegolowe();
            // Each amount is written as a whole-number string, rounded with halves away from
            // zero, and only when present. An absent field stays null, which SumUpFields reads as
            // zero.
            decimal? P010 = GetValue<decimal?>("P010", null);
            if (P010.HasValue)
                PozycjeSzczegolowe.P_10 = ((int)Math.Round(P010.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P011 = GetValue<decimal?>("P011", null);
            if (P011.HasValue)
                PozycjeSzczegolowe.P_11 = ((int)Math.Round(P011.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P012 = GetValue<decimal?>("P012", null);
            if (P012.HasValue)
                PozycjeSzczegolowe.P_12 = ((int)Math.Round(P012.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P013 = GetValue<decimal?>("P013", null);
            if (P013.HasValue)
                PozycjeSzczegolowe.P_13 = ((int)Math.Round(P013.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P014 = GetValue<decimal?>("P014", null);
            if (P014.HasValue)
                PozycjeSzczegolowe.P_14 = ((int)Math.Round(P014.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P015 = GetValue<decimal?>("P015", null);
            if (P015.HasValue)
                PozycjeSzczegolowe.P_15 = ((int)Math.Round(P015.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P016 = GetValue<decimal?>("P016", null);
            if (P016.HasValue)
                PozycjeSzczegolowe.P_16 = ((int)Math.Round(P016.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P017 = GetValue<decimal?>("P017", null);
            if (P017.HasValue)
                PozycjeSzczegolowe.P_17 = ((int)Math.Round(P017.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P018 = GetValue<decimal?>("P018", null);
            if (P018.HasValue)
                PozycjeSzczegolowe.P_18 = ((int)Math.Round(P018.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P019 = GetValue<decimal?>("P019", null);
            if (P019.HasValue)
                PozycjeSzczegolowe.P_19 = ((int)Math.Round(P019.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P020 = GetValue<decimal?>("P020", null);
            if (P020.HasValue)
                PozycjeSzczegolowe.P_20 = ((int)Math.Round(P020.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P021 = GetValue<decimal?>("P021", null);
            if (P021.HasValue)
                PozycjeSzczegolowe.P_21 = ((int)Math.Round(P021.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P022 = GetValue<decimal?>("P022", null);
            if (P022.HasValue)
                PozycjeSzczegolowe.P_22 = ((int)Math.Round(P022.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P023 = GetValue<decimal?>("P023", null);
            if (P023.HasValue)
                PozycjeSzczegolowe.P_23 = ((int)Math.Round(P023.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P024 = GetValue<decimal?>("P024", null);
            if (P024.HasValue)
                PozycjeSzczegolowe.P_24 = ((int)Math.Round(P024.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P025 = GetValue<decimal?>("P025", null);
            if (P025.HasValue)
                PozycjeSzczegolowe.P_25 = ((int)Math.Round(P025.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P026 = GetValue<decimal?>("P026", null);
            if (P026.HasValue)
                PozycjeSzczegolowe.P_26 = ((int)Math.Round(P026.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P027 = GetValue<decimal?>("P027", null);
            if (P027.HasValue)
                PozycjeSzczegolowe.P_27 = ((int)Math.Round(P027.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P028 = GetValue<decimal?>("P028", null);
            if (P028.HasValue)
                PozycjeSzczegolowe.P_28 = ((int)Math.Round(P028.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P029 = GetValue<decimal?>("P029", null);
            if (P029.HasValue)
                PozycjeSzczegolowe.P_29 = ((int)Math.Round(P029.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P030 = GetValue<decimal?>("P030", null);
            if (P030.HasValue)
                PozycjeSzczegolowe.P_30 = ((int)Math.Round(P030.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P031 = GetValue<decimal?>("P031", null);
            if (P031.HasValue)
                PozycjeSzczegolowe.P_31 = ((int)Math.Round(P031.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P032 = GetValue<decimal?>("P032", null);
            if (P032.HasValue)
                PozycjeSzczegolowe.P_32 = ((int)Math.Round(P032.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P033 = GetValue<decimal?>("P033", null);
            if (P033.HasValue)
                PozycjeSzczegolowe.P_33 = ((int)Math.Round(P033.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P034 = GetValue<decimal?>("P034", null);
            if (P034.HasValue)
                PozycjeSzczegolowe.P_34 = ((int)Math.Round(P034.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P035 = GetValue<decimal?>("P035", null);
            if (P035.HasValue)
                PozycjeSzczegolowe.P_35 = ((int)Math.Round(P035.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P036 = GetValue<decimal?>("P036", null);
            if (P036.HasValue)
                PozycjeSzczegolowe.P_36 = ((int)Math.Round(P036.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P037 = GetValue<decimal?>("P037", null);
            if (P037.HasValue)
                PozycjeSzczegolowe.P_37 = ((int)Math.Round(P037.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P038 = GetValue<decimal?>("P038", null);
            if (P038.HasValue)
                PozycjeSzczegolowe.P_38 = ((int)Math.Round(P038.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P039 = GetValue<decimal?>("P039", null);
            if (P039.HasValue)
                PozycjeSzczegolowe.P_39 = ((int)Math.Round(P039.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P040 = GetValue<decimal?>("P040", null);
            if (P040.HasValue)
                PozycjeSzczegolowe.P_40 = ((int)Math.Round(P040.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P041 = GetValue<decimal?>("P041", null);
            if (P041.HasValue)
                PozycjeSzczegolowe.P_41 = ((int)Math.Round(P041.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P042 = GetValue<decimal?>("P042", null);
            if (P042.HasValue)
                PozycjeSzczegolowe.P_42 = ((int)Math.Round(P042.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P043 = GetValue<decimal?>("P043", null);
            if (P043.HasValue)
                PozycjeSzczegolowe.P_43 = ((int)Math.Round(P043.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P044 = GetValue<decimal?>("P044", null);
            if (P044.HasValue)
                PozycjeSzczegolowe.P_44 = ((int)Math.Round(P044.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P045 = GetValue<decimal?>("P045", null);
            if (P045.HasValue)
                PozycjeSzczegolowe.P_45 = ((int)Math.Round(P045.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P046 = GetValue<decimal?>("P046", null);
            if (P046.HasValue)
                PozycjeSzczegolowe.P_46 = ((int)Math.Round(P046.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P047 = GetValue<decimal?>("P047", null);
            if (P047.HasValue)
                PozycjeSzczegolowe.P_47 = ((int)Math.Round(P047.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P048 = GetValue<decimal?>("P048", null);
            if (P048.HasValue)
                PozycjeSzczegolowe.P_48 = ((int)Math.Round(P048.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P049 = GetValue<decimal?>("P049", null);
            if (P049.HasValue)
                PozycjeSzczegolowe.P_49 = ((int)Math.Round(P049.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P050 = GetValue<decimal?>("P050", null);
            if (P050.HasValue)
                PozycjeSzczegolowe.P_50 = ((int)Math.Round(P050.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P051 = GetValue<decimal?>("P051", null);
            if (P051.HasValue)
                PozycjeSzczegolowe.P_51 = ((int)Math.Round(P051.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P052 = GetValue<decimal?>("P052", null);
            if (P052.HasValue)
                PozycjeSzczegolowe.P_52 = ((int)Math.Round(P052.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P053 = GetValue<decimal?>("P053", null);
            if (P053.HasValue)
                PozycjeSzczegolowe.P_53 = ((int)Math.Round(P053.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P054 = GetValue<decimal?>("P054", null);
            if (P054.HasValue)
                PozycjeSzczegolowe.P_54 = ((int)Math.Round(P054.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P055 = GetValue<decimal?>("P055", null);
            if (P055.HasValue)
                PozycjeSzczegolowe.P_55 = ((int)Math.Round(P055.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P056 = GetValue<decimal?>("P056", null);
            if (P056.HasValue)
                PozycjeSzczegolowe.P_56 = ((int)Math.Round(P056.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P057 = GetValue<decimal?>("P057", null);
            if (P057.HasValue)
                PozycjeSzczegolowe.P_57 = ((int)Math.Round(P057.Value, MidpointRounding.AwayFromZero)).ToString();
            // P058 to P061 form a choice group rather than plain properties. Each present value
            // appends its element name and its value to two lists at the same index, so the name
            // at position i describes the value at position i.
            decimal? P058 = GetValue<decimal?>("P058", null);
            decimal? P059 = GetValue<decimal?>("P059", null);
            decimal? P060 = GetValue<decimal?>("P060", null);
            decimal? P061 = GetValue<decimal?>("P061", null);
            List<ItemsChoiceType> lTrueItems = new List<ItemsChoiceType>();
            List<object> lTrueValues = new List<object>();
            if (P058.HasValue)
            {
                // Values are stored as rounded integer strings, like the plain amount properties,
                // and GetItemValue later parses them back to int.
                lTrueItems.Add(ItemsChoiceType.P_58);
                lTrueValues.Add(((int)Math.Round(P058.Value, MidpointRounding.AwayFromZero)).ToString());
            }
            if (P059.HasValue)
            {
                lTrueItems.Add(ItemsChoiceType.P_59);
                lTrueValues.Add(((int)Math.Round(P059.Value, MidpointRounding.AwayFromZero)).ToString());
            }
            if (P060.HasValue)
            {
                lTrueItems.Add(ItemsChoiceType.P_60);
                lTrueValues.Add(((int)Math.Round(P060.Value, MidpointRounding.AwayFromZero)).ToString());
            }
            if (P061.HasValue)
            {
                lTrueItems.Add(ItemsChoiceType.P_61);
                lTrueValues.Add(((int)Math.Round(P061.Value, MidpointRounding.AwayFromZero)).ToString());
            }
            decimal? P062 = GetValue<decimal?>("P062", null);
            if (P062.HasValue)
                PozycjeSzczegolowe.P_62 = ((int)Math.Round(P062.Value, MidpointRounding.AwayFromZero)).ToString();

            // Only the value 1 is accepted for these flags. Any other value, or a missing field,
            // sets the Specified flag to false, so the XML serializer omits the element. The P063
            // variable is reused for P064 to P070.
            int? P063 = GetValue<int?>("P063", null);
            if (P063.HasValue && P063 >= 1 && P063 <= 1)
            {
                PozycjeSzczegolowe.P_63 = Convert.ToSByte(P063.Value);
                PozycjeSzczegolowe.P_63Specified = true;
            }
            else
                PozycjeSzczegolowe.P_63Specified = false;
            P063 = GetValue<int?>("P064", null);
            if (P063.HasValue && P063 >= 1 && P063 <= 1)
            {
                PozycjeSzczegolowe.P_64 = Convert.ToSByte(P063.Value);
                PozycjeSzczegolowe.P_64Specified = true;
            }
            else
                PozycjeSzczegolowe.P_64Specified = false;
            P063 = GetValue<int?>("P065", null);
            if (P063.HasValue && P063 >= 1 && P063 <= 1)
            {
                PozycjeSzczegolowe.P_65 = Convert.ToSByte(P063.Value);
                PozycjeSzczegolowe.P_65Specified = true;
            }
            else
                PozycjeSzczegolowe.P_65Specified = false;

            P063 = GetValue<int?>("P066", null);
            if (P063.HasValue && P063 >= 1 && P063 <= 1)
            {
                PozycjeSzczegolowe.P_66 = Convert.ToSByte(P063.Value);
                PozycjeSzczegolowe.P_66Specified = true;
            }
            else
                PozycjeSzczegolowe.P_66Specified = false;
            P063 = GetValue<int?>("P067", null);
            if (P063.HasValue && P063 >= 1 && P063 <= 1)
            {
                PozycjeSzczegolowe.P_67 = Convert.ToSByte(P063.Value);
                PozycjeSzczegolowe.P_67Specified = true;
            }
            else
                PozycjeSzczegolowe.P_67Specified = false;
            // P068 joins the choice lists after P058 to P061 and has no range check;
            // Convert.ToSByte throws OverflowException outside -128 to 127.
            P063 = GetValue<int?>("P068", null);
            if (P063.HasValue)
            {
                lTrueItems.Add(ItemsChoiceType.P_68);
                lTrueValues.Add(Convert.ToSByte(P063.Value));
            }
            P063 = GetValue<int?>("P069", null);
            if (P063.HasValue && P063 >= 1 && P063 <= 1)
            {
                PozycjeSzczegolowe.P_69 = Convert.ToSByte(P063.Value);
                PozycjeSzczegolowe.P_69Specified = true;
            }
            else
                PozycjeSzczegolowe.P_69Specified = false;
            // P070 accepts 1 or 2, unlike the single-value flags above.
            P063 = GetValue<int?>("P070", null);
            if (P063.HasValue && P063 >= 1 && P063 <= 2)
            {
                PozycjeSzczegolowe.P_70 = Convert.ToSByte(P063.Value);
                PozycjeSzczegolowe.P_70Specified = true;
            }
            else
                PozycjeSzczegolowe.P_70Specified = false;
            // P073 and P074 are copied as text, with null as the default passed to the converter.
            PozycjeSzczegolowe.P_73 = GetValue<string>("P073", null);
            PozycjeSzczegolowe.P_74 = GetValue<string>("P074", null);
            // P075 is a date whose default is today's date at midnight, and it is always marked as
            // specified.
            PozycjeSzczegolowe.P_75 = GetValue<DateTime>("P075", DateTime.Now.Date);
            PozycjeSzczegolowe.P_75Specified = true;
            // The arrays are assigned only when at least one choice item was found; otherwise they
            // keep the values the new object started with. SumUpFields later assigns them again
            // either way.
            if (lTrueItems.Count > 0)
            {
                PozycjeSzczegolowe.ItemsElementName = lTrueItems.ToArray();
                PozycjeSzczegolowe.Items = lTrueValues.ToArray();
            }
            return PozycjeSzczegolowe;
        }

        /// <summary>
        /// Fills the natural-person identifier: NIP from P001, surname from P009_1 and first name
        /// from P009_2, all passed through the converter without defaults.
        /// </summary>
        private TIdentyfikatorOsobyFizycznej IdentyfikatorOsobyFizycznej()
        {
            return new TIdentyfikatorOsobyFizycznej
            {
                NIP = GetValue<string>("P001"),
                Nazwisko = GetValue<string>("P009_1"),
                ImiePierwsze = GetValue<string>("P009_2")
            };
        }

        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            var IdentyfikatorOsobyNiefizycznej = new TIdentyfikatorOsobyNiefizycznej()
            {
                NIP = GetValue<string>("P001"),
                PelnaNazwa = GetValue<string>("P009")
            };
            // P009_1 takes precedence over P009 whenever it is non-empty; for example, P009 = A
            // and P009_1 = B gives the full name B.
            string P009_1 = GetValue<string>("P009_1");
            if (!String.IsNullOrEmpty(P009_1))
                IdentyfikatorOsobyNiefizycznej.PelnaNazwa = P009_1;
            return IdentyfikatorOsobyNiefizycznej;
        }

        private TNaglowekCelZlozenia CelZlozenia()
        {
            var CelZlozenia = new TNaglowekCelZlozenia();
            // P007, with a default of 1, becomes the purpose code. Convert.ToSByte throws outside
            // -128 to 127, and the empty catch then leaves Value at its initial value. Construct
            // compares this value with 2 to decide on the ORD-ZU attachment.
            int val = GetValue<int>("P007", 1);
            try
            {
                CelZlozenia.Value = Convert.ToSByte(val);
            }
            catch
            {
            }
            return CelZlozenia;
        }

        /// <summary>
        /// Returns a new instance with whatever its constructor sets; nothing is read from the
        /// dictionary.
        /// </summary>
        private TNaglowekKodFormularza KodFormularza()
        {
            return new TNaglowekKodFormularza();
        }

        #region Załącznik ORD-ZU
        /// <summary>
        /// Builds the ORD-ZU attachment, whose only detail position, P_13, carries the PZ1013 text.
        /// Construct calls it only when that text is non-empty.
        /// </summary>
        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            Zalacznik_ORDZU Zalacznik_ORDZU = new Zalacznik_ORDZU();
            Zalacznik_ORDZU.Naglowek = NaglowekORDZU();
            Zalacznik_ORDZU.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
            Zalacznik_ORDZU.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();
            Zalacznik_ORDZU.PozycjeSzczegolowe.P_13.Value = GetValue<string>("PZ1013");
            return Zalacznik_ORDZU;
        }
        /// <summary>
        /// The attachment header carries form variant 3 and a form-code object created with its
        /// defaults.
        /// </summary>
        private TNaglowek_ORDZU NaglowekORDZU()
        {
            var NaglowekORDZU = new TNaglowek_ORDZU
            {
                KodFormularza = new TNaglowek_ORDZUKodFormularza(),
                WariantFormularza = 3
            };

            return NaglowekORDZU;
        }
        #endregion  Załącznik ORD-ZU

        /// <summary>
        /// Recomputes the totals in place. Each amount string is parsed with Decimal.Parse using
        /// the current culture, a null amount counts as zero, and a non-numeric string throws
        /// FormatException. Results are written back through an Int32 cast, which truncates toward
        /// zero and throws OverflowException beyond the Int32 range.
        /// </summary>
        private void SumUpFields(Deklaracja declaration)
        {
            
            PozycjeSzczegolowe pozycjeSzczegolowe = declaration.PozycjeSzczegolowe;
            // A declaration without detail positions is left unchanged.
            if (pozycjeSzczegolowe != null)
            {
                Decimal p_10 = (pozycjeSzczegolowe.P_10 == null ? Decimal.Zero : Decimal.Parse(pozycjeSzczegolowe.P_10));
                Decimal p_11 = (pozycjeSzczegolowe.P_11 == null ? Decimal.Zero : Decimal.Parse(pozycjeSzczegolowe.P_11));
                Decimal p_12 = (pozycjeSzczegolowe.P_12 == null ? Decimal.Zero : Decimal.Parse(pozycjeSzczegolowe.P_12));
                Decimal p_13 = (pozycjeSzczegolowe.P_13 == null ? Decimal.Zero : Decimal.Parse(pozycjeSzczegolowe.P_13));
                Decimal p_14 = (pozycjeSzczegolowe.P_14 == null ? Decimal.Zero : Decimal.Parse(pozycjeSzczegolowe.P_14));
                Decimal p_15 = (pozycjeSzczegolowe.P_15 == null ? Decimal.Zero : Decimal.Parse(pozycjeSzczegolowe.P_15));
                Decimal p_16 = (pozycjeSzczegolowe.P_16 == null ? Decimal.Zero : Decimal.Parse(pozycjeSzczegolowe.P_16));
                Decimal p_17 = (pozycjeSzczegolowe.P_17 == null ? Decimal.Zero : Decimal.Parse(pozycjeSzczegolowe.P_17));
                Decimal p_18 = (pozycjeSzczegolowe.P_18 == null ? Decimal.Zero : Decimal.Parse(pozycjeSzczegolowe.P_18));
                Decimal p_19 = (pozycjeSzczegolowe.P_19 == null ? Decimal.Zero : Decimal.Parse(pozycjeSzczegolowe.P_19));
                Decimal p_20 = (pozycjeSzczegolowe.P_20 == null ? Decimal.Zero : Decimal.Parse(pozycjeSzczegolowe.P_20));
                Decimal p_21 = (pozycjeSzczegolowe.P_21 == null ? Decimal.Zero : Decimal.Parse(pozycjeSzczegolowe.P_21));
                Decimal p_22 = (pozycjeSzczegolowe.P_22 == null ? Decimal.Zero : Decimal.Parse(pozycjeSzczegolowe.P_22));
                Decimal p_23 = (pozycjeSzczegolowe.P_23 == null ? Decimal.Zero : Decimal.Parse(pozycjeSzczegolowe.P_23));
                Decimal p_24 = (pozycjeSzczegolowe.P_24 == null ? Decimal.Zero : Decimal.Parse(pozycjeSzczegolowe.P_24));
                Decimal p_25 = (pozycjeSzczegolowe.P_25 == null ? Decimal.Zero : Decimal.Parse(pozycjeSzczegolowe.P_25));
                Decimal p_26 = (pozycjeSzczegolowe.P_26 == null ? Decimal.Zero : Decimal.Parse(pozycjeSzczegolowe.P_26));
                Decimal p_27 = (pozycjeSzczegolowe.P_27 == null ? Decimal.Zero : Decimal.Parse(pozycjeSzczegolowe.P_27));
                Decimal p_28 = (pozycjeSzczegolowe.P_28 == null ? Decimal.Zero : Decimal.Parse(pozycjeSzczegolowe.P_28));
                Decimal p_29 = (pozycjeSzczegolowe.P_29 == null ? Decimal.Zero : Decimal.Parse(pozycjeSzczegolowe.P_29));
                Decimal p_30 = (pozycjeSzczegolowe.P_30 == null ? Decimal.Zero : Decimal.Parse(pozycjeSzczegolowe.P_30));
                Decimal p_31 = (pozycjeSzczegolowe.P_31 == null ? Decimal.Zero : Decimal.Parse(pozycjeSzczegolowe.P_31));
                Decimal p_32 = (pozycjeSzczegolowe.P_32 == null ? Decimal.Zero : Decimal.Parse(pozycjeSzczegolowe.P_32));
                Decimal p_33 = (pozycjeSzczegolowe.P_33 == null ? Decimal.Zero : Decimal.Parse(pozycjeSzczegolowe.P_33));
                Decimal p_34 = (pozycjeSzczegolowe.P_34 == null ? Decimal.Zero : Decimal.Parse(pozycjeSzczegolowe.P_34));
                Decimal p_35 = (pozycjeSzczegolowe.P_35 == null ? Decimal.Zero : Decimal.Parse(pozycjeSzczegolowe.P_35));
                Decimal p_36 = (pozycjeSzczegolowe.P_36 == null ? Decimal.Zero : Decimal.Parse(pozycjeSzczegolowe.P_36));
                Decimal p_37 = (pozycjeSzczegolowe.P_37 == null ? Decimal.Zero : Decimal.Parse(pozycjeSzczegolowe.P_37));
                Decimal p_38 = (pozycjeSzczegolowe.P_38 == null ? Decimal.Zero : Decimal.Parse(pozycjeSzczegolowe.P_38));
                Decimal p_39 = (pozycjeSzczegolowe.P_39 == null ? Decimal.Zero : Decimal.Parse(pozycjeSzczegolowe.P_39));
                Decimal p_42 = (pozycjeSzczegolowe.P_42 == null ? Decimal.Zero : Decimal.Parse(pozycjeSzczegolowe.P_42));
                Decimal p_43 = (pozycjeSzczegolowe.P_43 == null ? Decimal.Zero : Decimal.Parse(pozycjeSzczegolowe.P_43));
                Decimal p_44 = (pozycjeSzczegolowe.P_44 == null ? Decimal.Zero : Decimal.Parse(pozycjeSzczegolowe.P_44));
                Decimal p_45 = (pozycjeSzczegolowe.P_45 == null ? Decimal.Zero : Decimal.Parse(pozycjeSzczegolowe.P_45));
                Decimal p_46 = (pozycjeSzczegolowe.P_46 == null ? Decimal.Zero : Decimal.Parse(pozycjeSzczegolowe.P_46));
                Decimal p_47 = (pozycjeSzczegolowe.P_47 == null ? Decimal.Zero : Decimal.Parse(pozycjeSzczegolowe.P_47));
                Decimal p_48 = (pozycjeSzczegolowe.P_48 == null ? Decimal.Zero : Decimal.Parse(pozycjeSzczegolowe.P_48));
                Decimal p_49 = (pozycjeSzczegolowe.P_49 == null ? Decimal.Zero : Decimal.Parse(pozycjeSzczegolowe.P_49));
                Decimal p_50 = (pozycjeSzczegolowe.P_50 == null ? Decimal.Zero : Decimal.Parse(pozycjeSzczegolowe.P_50));
                Decimal p_52 = (pozycjeSzczegolowe.P_52 == null ? Decimal.Zero : Decimal.Parse(pozycjeSzczegolowe.P_52));
                Decimal p_53 = (pozycjeSzczegolowe.P_53 == null ? Decimal.Zero : Decimal.Parse(pozycjeSzczegolowe.P_53));
                Decimal p_55 = (pozycjeSzczegolowe.P_55 == null ? Decimal.Zero : Decimal.Parse(pozycjeSzczegolowe.P_55));
                Decimal p_57 = (pozycjeSzczegolowe.P_57 == null ? Decimal.Zero : Decimal.Parse(pozycjeSzczegolowe.P_57));

                // CALCULATED VALUES
                Decimal p_40Value =
                        p_10 + p_11 + p_13 + p_15 + p_17 + p_19 +
                        p_21 + p_22 + p_23 + p_25 + p_27 + p_29 +
                        p_31 + p_32 + p_34;

                // P_40 is the sum of the fifteen positions listed above; for example, P_10 = 100
                // and P_15 = 23 with the rest absent gives "123".
                pozycjeSzczegolowe.P_40 = ((Int32)p_40Value).ToString();

                // P_41 adds eleven positions and subtracts P_38 and P_39, so it can be negative;
                // for example, P_16 = 230 and P_38 = 30 with no others gives 200.
                Decimal p_41Value =
                        p_16 + p_18 + p_20 + p_24 + p_26 + p_28 +
                        p_30 + p_33 + p_35 + p_36 + p_37 - p_38 - p_39;

                pozycjeSzczegolowe.P_41 = ((Int32)p_41Value).ToString();

                Decimal p_51Value = Decimal.Zero;

                // P_51 is summed only when at least one of its seven inputs is present; otherwise
                // it is written as "0". In both cases p_51Value is the amount used in the steps
                // below.
                if (pozycjeSzczegolowe.P_42 != null || pozycjeSzczegolowe.P_44 != null || pozycjeSzczegolowe.P_46 != null
                    || pozycjeSzczegolowe.P_47 != null || pozycjeSzczegolowe.P_48 != null || pozycjeSzczegolowe.P_49 != null
                    || pozycjeSzczegolowe.P_50 != null)
                {
                    p_51Value =
                        p_42 + p_44 + p_46 + p_47 +
                        p_48 + p_49 + p_50;
                    pozycjeSzczegolowe.P_51 = ((Int32)p_51Value).ToString();
                }
                else
                {
                    pozycjeSzczegolowe.P_51 = "0";
                }

                // P_54 is what remains of P_41 after subtracting P_51, P_52 and P_53, and it never
                // drops below zero: 1000 − 300 − 100 − 50 gives 550, while 200 − 300 gives 0.
                Decimal p_54value = Math.Max(p_41Value - p_51Value - p_52 - p_53, Decimal.Zero);

                pozycjeSzczegolowe.P_54 = ((Int32)p_54value).ToString();

                // P_55 is removed and counted as zero whenever P_41 exceeds P_51 or its own value
                // is negative, so it survives only when P_51 is at least P_41.
                if ((p_41Value - p_51Value) > Decimal.Zero || p_55 < Decimal.Zero)
                {
                    p_55 = Decimal.Zero;
                    pozycjeSzczegolowe.P_55 = null;
                }

                Decimal p_56value = Decimal.Zero;

                // P_56 = P_51 − P_41 + P_55 when P_51 is at least P_41, and 0 otherwise; for
                // example, P_51 = 500, P_41 = 300 and P_55 = 100 give 300. P_56 is always written
                // as a string.
                if ((p_51Value - p_41Value) >= Decimal.Zero)
                {
                    p_56value = p_51Value - p_41Value + p_55;
                }
                pozycjeSzczegolowe.P_56 = ((Int32)p_56value).ToString();

                // With a positive P_56, a positive P_57 is capped at P_56 (400 becomes 300 when
                // P_56 = 300), and a zero or negative P_57 is left as it was. With P_56 at zero or
                // below, P_57 is removed and counted as zero.
                if (p_56value > Decimal.Zero)
                {
                    if (p_57 > Decimal.Zero)
                    {
                        p_57 = Math.Min(p_57, p_56value);
                        pozycjeSzczegolowe.P_57 = ((Int32)p_57).ToString();
                    }
                }
                else
                {
                    p_57 = Decimal.Zero;
                    pozycjeSzczegolowe.P_57 = null;
                }

                // The choice group is rebuilt from scratch, and the old entries are consulted only
                // through GetItemValue. A previous P_61 is therefore replaced, and a previous P_68
                // survives only alongside P_59.
                List<ItemsChoiceType> lTrueItems = new List<ItemsChoiceType>();
                List<object> lTrueValues = new List<object>();
                
                // Choice items are allowed only when P_57 is present, and the first of P_58, P_59
                // or P_60 found in the old arrays wins. P_58 always brings P_68 = 1, P_59 keeps
                // the old P_68 or uses 1, and P_60 goes alone; for example, old items [P_58:"120"]
                // become [P_58:"120", P_68:1].
                if (pozycjeSzczegolowe.P_57 != null)
                {
                    int? p_58 = GetItemValue<ItemsChoiceType>(ItemsChoiceType.P_58, pozycjeSzczegolowe.ItemsElementName, pozycjeSzczegolowe.Items);
                    int? p_59 = GetItemValue<ItemsChoiceType>(ItemsChoiceType.P_59, pozycjeSzczegolowe.ItemsElementName, pozycjeSzczegolowe.Items);
                    int? p_60 = GetItemValue<ItemsChoiceType>(ItemsChoiceType.P_60, pozycjeSzczegolowe.ItemsElementName, pozycjeSzczegolowe.Items);
                    if (p_58 != null)
                    {
                        lTrueItems.Add(ItemsChoiceType.P_58);
                        lTrueValues.Add(p_58.Value.ToString());
                        lTrueItems.Add(ItemsChoiceType.P_68);
                        lTrueValues.Add((SByte)1);
                    }
                    else if (p_59 != null)
                    {
                        lTrueItems.Add(ItemsChoiceType.P_59);
                        lTrueValues.Add(p_59.Value.ToString());
                        int? p_68 = GetItemValue<ItemsChoiceType>(ItemsChoiceType.P_68, pozycjeSzczegolowe.ItemsElementName, pozycjeSzczegolowe.Items);
                        lTrueItems.Add(ItemsChoiceType.P_68);
                        lTrueValues.Add((SByte)(p_68 ?? 1));
                    }
                    else if (p_60 != null)
                    {
                        lTrueItems.Add(ItemsChoiceType.P_60);
                        lTrueValues.Add(p_60.Value.ToString());
                    }
                    else if ((p_57 - (p_58 ?? 0) - (p_59 ?? 0) - (p_60 ?? 0)) > Decimal.Zero)
                    {
                        lTrueItems.Add(ItemsChoiceType.P_61);
                        lTrueValues.Add(pozycjeSzczegolowe.P_57);
                    }
                }
                // An empty group sets both arrays to null, so no choice element is serialized.
                // When P_57 is missing, any earlier choice items are discarded this way.
                if (lTrueItems.Count > 0)
                {
                    pozycjeSzczegolowe.ItemsElementName = lTrueItems.ToArray();
                    pozycjeSzczegolowe.Items = lTrueValues.ToArray();
                }
                else
                {
                    pozycjeSzczegolowe.ItemsElementName = null;
                    pozycjeSzczegolowe.Items = null;
                }

                Decimal p_62value = Decimal.Zero;
                // P_62 = P_56 − P_57, using the capped or zeroed P_57; for example, P_56 = 300 and
                // P_57 = 200 give "100".
                if (pozycjeSzczegolowe.P_56 != null || pozycjeSzczegolowe.P_57 != null)
                {
                    p_62value = p_56value - p_57;
                    pozycjeSzczegolowe.P_62 = ((Int32)p_62value).ToString();
                }
                else
                {
                    pozycjeSzczegolowe.P_62 = "0";
                }
            }
        }

        /// <summary>
        /// Looks up itemToFind in the names array and returns the value at the same index as an
        /// int. A string is parsed with Int32.TryParse and an sbyte is widened; any other type, an
        /// unparsable string or a missing name gives null. Only the first matching name is used.
        /// </summary>
        private Int32? GetItemValue<T>(T itemToFind, T[] items, object[] itemValues)
        {
            Int32? result = null;
            // Both arrays must exist, be non-empty and have equal length, because values are
            // matched to names by position; any other shape returns null.
            if (items != null && items.Length != 0 && itemValues != null && itemValues.Length == items.Length)
            {
                int index = -1;
                for (int i = 0; i < items.Length; i++)
                {
                    if (items[i].Equals(itemToFind))
                    {
                        index = i;
                        break;
                    }
                }
                if (index >= 0)
                {
                    object val = itemValues[index];
                    if (val is String)
                    {
                        String sVal = itemValues[index] as String;
                        Int32 iVal;
                        if (sVal != null && Int32.TryParse(sVal, out iVal))
                        {
                            result = iVal;
                        }
                    }
                    else if (val is SByte)
                    {
                        result = (SByte)val;
                    }
                }
            }

            return result;
        }
    }
}
