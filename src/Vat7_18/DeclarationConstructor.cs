/*
 * Builds a VAT-7 declaration as an XmlDocument from a dictionary of raw string values keyed by
 * field codes such as "P010", then recomputes the derived totals and refund entries. Construct
 * stores the dictionary in an instance field that both GetValue overloads read, so the header,
 * taxpayer and detail-position builders only work during a Construct call. Each raw string goes
 * through a ValueDataTypeConverter built for the form type, optionally with a default. SumUpFields
 * then overwrites the computed totals, rebuilds the choice items for the refund entries, and may
 * add attachments. The public SumUpFields overload does the same for an existing document by
 * turning it into a Deklaracja object and back, without needing the dictionary.
 */
using eDeklaracje.TaxDeclarationFormContracts;
using System.Xml;
using System.Collections.Generic;
using System;

namespace eDeklaracje.TaxDeclarationForms.Vat7_18
{
    /// <summary>
    /// Holds the input dictionary of the current Construct call in a field, so each call replaces
    /// the previous one's values; two concurrent Construct calls on one instance would read each
    /// other's fields.
    /// </summary>
    internal class DeclarationConstructor
    {
        /// <summary>
        /// Created once per form type in the constructor; every field lookup passes through it to
        /// turn the raw string, or null when the key is missing, into the requested type.
        /// </summary>
        private ValueDataTypeConverter valueConverter;
        /// <summary>
        /// Null until Construct assigns it, so GetValue called before any Construct would throw a
        /// NullReferenceException on TryGetValue.
        /// </summary>
        private Dictionary<string, string> taxDeclarationFields;
        /// <summary>
        /// Used in both directions: Create(Deklaracja) gives the XmlDocument, and
        /// Create(XmlDocument) gives back the Deklaracja object that SumUpFields works on.
        /// </summary>
        private XmlCreator<Deklaracja> xmlCreator;

        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            this.valueConverter = new ValueDataTypeConverter(formType);
            this.xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        /// <summary>
        /// The header is built first on purpose, because its CelZlozenia value decides below
        /// whether the ORD-ZU attachment is added.
        /// </summary>
        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            this.taxDeclarationFields = taxDeclarationFields;

            Deklaracja declaration = new Deklaracja();
            declaration.Naglowek = Naglowek();
            declaration.Podmiot1 = Podmiot1();
            // Always written as 1, whatever the input dictionary holds.
            declaration.Pouczenia = 1;
            declaration.PozycjeSzczegolowe = PozycjeSzczegolowe();

            // The ORD-ZU attachment is created only when the purpose value is 2 and PZ1013 holds
            // non-empty text; with any other purpose the PZ1013 text is not written.
            if (declaration.Naglowek.CelZlozenia.Value == 2 && !string.IsNullOrEmpty(GetValue<string>("PZ1013")))
            {
                declaration.Zalaczniki = new DeklaracjaZalaczniki();
                declaration.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();
            }

            // Runs after every part is filled, so totals such as P_40, P_41 or P_54 entered by the
            // user are replaced by computed ones and the attachments for P_69 or P_70 can be
            // added.
            SumUpFields(declaration);

            return this.xmlCreator.Create(declaration);
        }

        /// <summary>
        /// Recomputes totals for a document that already exists: the XML is turned into an object,
        /// recalculated and serialized again, so the returned document is a new one. This path
        /// reads no dictionary fields, only what is already in the XML.
        /// </summary>
        public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
        {
            Deklaracja declaration = this.xmlCreator.Create(xmlDeclaration);
            SumUpFields(declaration);
            return this.xmlCreator.Create(declaration);
        }

        /// <summary>
        /// A missing key leaves fieldValue null, so the converter receives null and decides what to
        /// return for it.
        /// </summary>
        private T GetValue<T>(string fieldName)
        {
            string fieldValue = null;
            taxDeclarationFields.TryGetValue(fieldName, out fieldValue);

            return valueConverter.GetValue<T>(fieldName, fieldValue);
        }

        /// <summary>
        /// Same lookup as the overload above, but the converter also gets a default to use when the
        /// field has no usable value.
        /// </summary>
        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string fieldValue = null;
            taxDeclarationFields.TryGetValue(fieldName, out fieldValue);

            return valueConverter.GetValue<T>(fieldName, fieldValue, defaultValue);
        }

        private TNaglowek Naglowek()
        {
            TNaglowek naglowek = new TNaglowek();
            naglowek.KodFormularza = KodFormularza();
            // The form variant is fixed at 18 and is not read from the input.
            naglowek.WariantFormularza = 18;
            naglowek.CelZlozenia = CelZlozenia();
            // The default is the previous month, so January defaults to 12. The year default below
            // is the year of that previous month.
            naglowek.Miesiac = Convert.ToSByte(GetValue<int>("P004", DateTime.Now.Month == 1 ? 12 : (DateTime.Now.Month - 1)));
            // Rok is a string in the header, so the integer year is converted with ToString.
            naglowek.Rok = GetValue<int>("P005", DateTime.Now.AddMonths(-1).Year).ToString();
            // An absent P006 gives an empty string, which then becomes just "Item" below.
            string P006_KodUrzedu = GetValue<string>("P006", "");
            try
            {
                // Enum member names carry an "Item" prefix, so a code "X" is turned into "ItemX"
                // before parsing; a code that already starts with "Item" is used as it is.
                if (!P006_KodUrzedu.StartsWith("Item"))
                {
                    P006_KodUrzedu = "Item" + P006_KodUrzedu;
                }
                // Enum.Parse throws for an unknown or empty name; the empty catch swallows that
                // and KodUrzedu keeps the value the new TNaglowek had.
                naglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), P006_KodUrzedu);
            }
            catch { }
            return naglowek;
        }

        private DeklaracjaPodmiot1 Podmiot1()
        {
            DeklaracjaPodmiot1 podmiot1 = new DeklaracjaPodmiot1();
            // P008 defaults to 1, so an absent field gives the non-natural-person identifier.
            int P008 = GetValue<int>("P008", 1);
            // Only 1 and 2 are handled; any other value leaves Item unset and the subject has no
            // identifier.
            if (P008 == 1)
            {
                podmiot1.Item = IdentyfikatorOsobyNiefizycznej();
            }
            else if (P008 == 2)
            {
                podmiot1.Item = IdentyfikatorOsobyFizycznej();
            }
            return podmiot1;
        }

        /// <summary>
        /// Amount fields are read as decimals and written as whole numbers, rounded with halves
        /// away from zero, so 12.75 becomes "13" and -3.9 becomes "-4". A missing field
        /// leaves the element null.
        /// </summary>
        private PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            // Each amount field below follows one pattern: read as nullable decimal, and only when
            // present round and store its text. A value outside the int range makes the (int) cast
            // throw an OverflowException.
            PozycjeSzczegolowe pozycjeSzczegolowe = new PozycjeSzczegolowe();

            Decimal? decimalValue = GetValue<decimal?>("P010", null);
            if (decimalValue.HasValue)
            {
                pozycjeSzczegolowe.P_10 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P011", null);
            if (decimalValue.HasValue)
            {
                pozycjeSzczegolowe.P_11 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P012", null);
            if (decimalValue.HasValue)
            {
                pozycjeSzczegolowe.P_12 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P013", null);
            if (decimalValue.HasValue)
            {
                pozycjeSzczegolowe.P_13 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P014", null);
            if (decimalValue.HasValue)
            {
                pozycjeSzczegolowe.P_14 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P015", null);
            if (decimalValue.HasValue)
            {
                pozycjeSzczegolowe.P_15 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P016", null);
            if (decimalValue.HasValue)
            {
                pozycjeSzczegolowe.P_16 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P017", null);
            if (decimalValue.HasValue)
            {
                pozycjeSzczegolowe.P_17 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P018", null);
            if (decimalValue.HasValue)
            {
                pozycjeSzczegolowe.P_18 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P019", null);
            if (decimalValue.HasValue)
            {
                pozycjeSzczegolowe.P_19 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P020", null);
            if (decimalValue.HasValue)
            {
                pozycjeSzczegolowe.P_20 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P021", null);
            if (decimalValue.HasValue)
            {
                pozycjeSzczegolowe.P_21 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P022", null);
            if (decimalValue.HasValue)
            {
                pozycjeSzczegolowe.P_22 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P023", null);
            if (decimalValue.HasValue)
            {
                pozycjeSzczegolowe.P_23 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P024", null);
            if (decimalValue.HasValue)
            {
                pozycjeSzczegolowe.P_24 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P025", null);
            if (decimalValue.HasValue)
            {
                pozycjeSzczegolowe.P_25 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P026", null);
            if (decimalValue.HasValue)
            {
                pozycjeSzczegolowe.P_26 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P027", null);
            if (decimalValue.HasValue)
            {
                pozycjeSzczegolowe.P_27 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P028", null);
            if (decimalValue.HasValue)
            {
                pozycjeSzczegolowe.P_28 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P029", null);
            if (decimalValue.HasValue)
            {
                pozycjeSzczegolowe.P_29 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P030", null);
            if (decimalValue.HasValue)
            {
                pozycjeSzczegolowe.P_30 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P031", null);
            if (decimalValue.HasValue)
            {
                pozycjeSzczegolowe.P_31 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P032", null);
            if (decimalValue.HasValue)
            {
                pozycjeSzczegolowe.P_32 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P033", null);
            if (decimalValue.HasValue)
            {
                pozycjeSzczegolowe.P_33 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P034", null);
            if (decimalValue.HasValue)
            {
                pozycjeSzczegolowe.P_34 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P035", null);
            if (decimalValue.HasValue)
            {
                pozycjeSzczegolowe.P_35 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P036", null);
            if (decimalValue.HasValue)
            {
                pozycjeSzczegolowe.P_36 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P037", null);
            if (decimalValue.HasValue)
            {
                pozycjeSzczegolowe.P_37 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P038", null);
            if (decimalValue.HasValue)
            {
                pozycjeSzczegolowe.P_38 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P039", null);
            if (decimalValue.HasValue)
            {
                pozycjeSzczegolowe.P_39 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P040", null);
            if (decimalValue.HasValue)
            {
                pozycjeSzczegolowe.P_40 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P041", null);
            if (decimalValue.HasValue)
            {
                pozycjeSzczegolowe.P_41 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P042", null);
            if (decimalValue.HasValue)
            {
                pozycjeSzczegolowe.P_42 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P043", null);
            if (decimalValue.HasValue)
            {
                pozycjeSzczegolowe.P_43 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P044", null);
            if (decimalValue.HasValue)
            {
                pozycjeSzczegolowe.P_44 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P045", null);
            if (decimalValue.HasValue)
            {
                pozycjeSzczegolowe.P_45 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P046", null);
            if (decimalValue.HasValue)
            {
                pozycjeSzczegolowe.P_46 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P047", null);
            if (decimalValue.HasValue)
            {
                pozycjeSzczegolowe.P_47 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P048", null);
            if (decimalValue.HasValue)
            {
                pozycjeSzczegolowe.P_48 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P049", null);
            if (decimalValue.HasValue)
            {
                pozycjeSzczegolowe.P_49 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P050", null);
            if (decimalValue.HasValue)
            {
                pozycjeSzczegolowe.P_50 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P051", null);
            if (decimalValue.HasValue)
            {
                pozycjeSzczegolowe.P_51 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P052", null);
            if (decimalValue.HasValue)
            {
                pozycjeSzczegolowe.P_52 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P053", null);
            if (decimalValue.HasValue)
            {
                pozycjeSzczegolowe.P_53 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P054", null);
            if (decimalValue.HasValue)
            {
                pozycjeSzczegolowe.P_54 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P055", null);
            if (decimalValue.HasValue)
            {
                pozycjeSzczegolowe.P_55 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P056", null);
            if (decimalValue.HasValue)
            {
                pozycjeSzczegolowe.P_56 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P057", null);
            if (decimalValue.HasValue)
            {
                pozycjeSzczegolowe.P_57 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            // P_58 to P_61, P_68 and P_70 are not plain properties but a choice sequence, so they
            // are collected in two parallel lists that must grow together: the name at index i
            // labels the value at index i.
            int? intValue = null;
            List<ItemsChoiceType> itemsChoiceTypes = new List<ItemsChoiceType>();
            List<object> itemValues = new List<object>();

            // P_58 to P_61 are amounts stored as rounded whole-number text, in the same way as the
            // plain properties above.
            decimalValue = GetValue<decimal?>("P058", null);
            if (decimalValue.HasValue)
            {
                itemsChoiceTypes.Add(ItemsChoiceType.P_58);
                itemValues.Add(((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString());
            }
            decimalValue = GetValue<decimal?>("P059", null);
            if (decimalValue.HasValue)
            {
                itemsChoiceTypes.Add(ItemsChoiceType.P_59);
                itemValues.Add(((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString());
            }
            decimalValue = GetValue<decimal?>("P060", null);
            if (decimalValue.HasValue)
            {
                itemsChoiceTypes.Add(ItemsChoiceType.P_60);
                itemValues.Add(((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString());
            }
            decimalValue = GetValue<decimal?>("P061", null);
            if (decimalValue.HasValue)
            {
                itemsChoiceTypes.Add(ItemsChoiceType.P_61);
                itemValues.Add(((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString());
            }

            decimalValue = GetValue<decimal?>("P062", null);
            if (decimalValue.HasValue)
            {
                pozycjeSzczegolowe.P_62 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            intValue = GetValue<int?>("P063", null);
            // The range check lets only the value 1 through; 0, 2, a missing field or any other
            // number leave the element unspecified, so it is omitted from the XML.
            if (intValue.HasValue && intValue.Value >= 1 && intValue.Value <= 1)
            {
                pozycjeSzczegolowe.P_63 = Convert.ToSByte(intValue.Value);
                pozycjeSzczegolowe.P_63Specified = true;
            }
            else { pozycjeSzczegolowe.P_63Specified = false; }

            intValue = GetValue<int?>("P064", null);
            if (intValue.HasValue && intValue.Value >= 1 && intValue.Value <= 1)
            {
                pozycjeSzczegolowe.P_64 = Convert.ToSByte(intValue.Value);
                pozycjeSzczegolowe.P_64Specified = true;
            }
            else { pozycjeSzczegolowe.P_64Specified = false; }

            intValue = GetValue<int?>("P065", null);
            if (intValue.HasValue && intValue.Value >= 1 && intValue.Value <= 1)
            {
                pozycjeSzczegolowe.P_65 = Convert.ToSByte(intValue.Value);
                pozycjeSzczegolowe.P_65Specified = true;
            }
            else { pozycjeSzczegolowe.P_65Specified = false; }

            intValue = GetValue<int?>("P066", null);
            if (intValue.HasValue && intValue.Value >= 1 && intValue.Value <= 1)
            {
                pozycjeSzczegolowe.P_66 = Convert.ToSByte(intValue.Value);
                pozycjeSzczegolowe.P_66Specified = true;
            }
            else { pozycjeSzczegolowe.P_66Specified = false; }

            intValue = GetValue<int?>("P067", null);
            if (intValue.HasValue && intValue.Value >= 1 && intValue.Value <= 1)
            {
                pozycjeSzczegolowe.P_67 = Convert.ToSByte(intValue.Value);
                pozycjeSzczegolowe.P_67Specified = true;
            }
            else { pozycjeSzczegolowe.P_67Specified = false; }

            // Unlike its neighbours, P068 has no range check; any value is stored as sbyte, and
            // Convert.ToSByte throws an OverflowException outside -128 to 127.
            intValue = GetValue<int?>("P068", null);
            if (intValue.HasValue)
            {
                itemsChoiceTypes.Add(ItemsChoiceType.P_68);
                itemValues.Add(Convert.ToSByte(intValue.Value));
            }

            intValue = GetValue<int?>("P069", null);
            // Here both 1 and 2 are accepted; P_69 == 1 later triggers the VAT-ZZ attachment in
            // SumUpFields.
            if (intValue.HasValue && intValue.Value >= 1 && intValue.Value <= 2)
            {
                pozycjeSzczegolowe.P_69 = Convert.ToSByte(intValue.Value);
                pozycjeSzczegolowe.P_69Specified = true;
            }
            else { pozycjeSzczegolowe.P_69Specified = false; }

            decimalValue = GetValue<decimal?>("P070", null);
            if (decimalValue.HasValue)
            {
                itemsChoiceTypes.Add(ItemsChoiceType.P_70);
                // P070 is cast to int without Math.Round, so its fraction is dropped toward zero:
                // 1.9 gives "1" and -1.9 gives "-1".
                itemValues.Add(((int)decimalValue.Value).ToString());
            }

            intValue = GetValue<int?>("P071", null);
            if (intValue.HasValue && intValue.Value >= 1 && intValue.Value <= 2)
            {
                pozycjeSzczegolowe.P_71 = Convert.ToSByte(intValue.Value);
                pozycjeSzczegolowe.P_71Specified = true;
            }
            else { pozycjeSzczegolowe.P_71Specified = false; }

            pozycjeSzczegolowe.P_74 = GetValue<string>("P074", null);
            pozycjeSzczegolowe.P_75 = GetValue<string>("P075", null);
            // Defaults to the current date without time, and P_76Specified is set to true on the
            // next line, so the date is always written.
            pozycjeSzczegolowe.P_76 = GetValue<DateTime>("P076", DateTime.Now.Date);
            pozycjeSzczegolowe.P_76Specified = true;

            // When none of the choice items were present, ItemsElementName and Items keep their
            // default values instead of getting empty arrays.
            if (itemsChoiceTypes.Count > 0)
            {
                pozycjeSzczegolowe.ItemsElementName = itemsChoiceTypes.ToArray();
                pozycjeSzczegolowe.Items = itemValues.ToArray();
            }

            return pozycjeSzczegolowe;
        }

        /// <summary>
        /// Used when P008 is 2; fields are read without defaults, so what a missing field turns
        /// into is left to the converter.
        /// </summary>
        private TIdentyfikatorOsobyFizycznej2 IdentyfikatorOsobyFizycznej()
        {
            TIdentyfikatorOsobyFizycznej2 identyfikatorOsobyFizycznej = new TIdentyfikatorOsobyFizycznej2();
            identyfikatorOsobyFizycznej.NIP = GetValue<string>("P001");
            identyfikatorOsobyFizycznej.Nazwisko = GetValue<string>("P009_1");
            identyfikatorOsobyFizycznej.ImiePierwsze = GetValue<string>("P009_2");
            identyfikatorOsobyFizycznej.DataUrodzenia = GetValue<DateTime>("P009_3");
            return identyfikatorOsobyFizycznej;
        }

        /// <summary>
        /// Used when P008 is 1 or absent.
        /// </summary>
        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            TIdentyfikatorOsobyNiefizycznej identyfikatorOsobyNiefizycznej = new TIdentyfikatorOsobyNiefizycznej();
            identyfikatorOsobyNiefizycznej.NIP = GetValue<string>("P001");

            identyfikatorOsobyNiefizycznej.PelnaNazwa = GetValue<string>("P009");
            string P009_1 = GetValue<string>("P009_1");
            // A non-empty P009_1 overrides the P009 full name; otherwise P009 is kept even if it
            // is empty.
            if (!string.IsNullOrEmpty(P009_1))
            {
                identyfikatorOsobyNiefizycznej.PelnaNazwa = P009_1;
            }
            return identyfikatorOsobyNiefizycznej;
        }

        private TNaglowekCelZlozenia CelZlozenia()
        {
            TNaglowekCelZlozenia celZlozenia = new TNaglowekCelZlozenia();
            // Defaults to 1 when P007 is absent.
            int P007 = GetValue<int>("P007", 1);
            // Convert.ToSByte throws an OverflowException outside -128 to 127; the empty catch
            // swallows it and Value keeps what the new object had, which can then skip the ORD-ZU
            // check in Construct.
            try { celZlozenia.Value = Convert.ToSByte(P007); }
            catch { }
            return celZlozenia;
        }

        private TNaglowekKodFormularza KodFormularza()
        {
            // Returns a fresh object with nothing set here, so any code or attributes come from
            // that type itself.
            return new TNaglowekKodFormularza();
        }

        /// <summary>
        /// Only the text of PZ1013 is copied, into the attachment's P_13; Construct calls this only
        /// when that text is non-empty.
        /// </summary>
        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            Zalacznik_ORDZU zalacznikORDZU = new Zalacznik_ORDZU();
            zalacznikORDZU.Naglowek = NaglowekORDZU();
            zalacznikORDZU.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
            zalacznikORDZU.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();
            zalacznikORDZU.PozycjeSzczegolowe.P_13.Value = GetValue<string>("PZ1013");
            return zalacznikORDZU;
        }

        private TNaglowek_ORDZU NaglowekORDZU()
        {
            // The ORD-ZU header uses variant 3, separate from the declaration's variant 18.
            return new TNaglowek_ORDZU()
            {
                KodFormularza = new TNaglowek_ORDZUKodFormularza(),
                WariantFormularza = 3
            };
        }

        /// <summary>
        /// Works only on values already stored in the object as whole-number strings, so it needs
        /// no dictionary and serves both Construct and the public XmlDocument overload. A missing
        /// element counts as zero; decimal.Parse throws a FormatException for text that is not a
        /// number.
        /// </summary>
        private void SumUpFields(Deklaracja declaration)
        {
            //Sumowanie wszystkich P_ w sekcji PozycjeSzczegolowe
            PozycjeSzczegolowe pozycjeSzczegolowe = declaration.PozycjeSzczegolowe;
            // With no detail section nothing is computed and the declaration is left as it came.
            if (pozycjeSzczegolowe != null)
            {
                decimal P_10 = pozycjeSzczegolowe.P_10 != null ? decimal.Parse(pozycjeSzczegolowe.P_10) : decimal.Zero;
                decimal P_11 = pozycjeSzczegolowe.P_11 != null ? decimal.Parse(pozycjeSzczegolowe.P_11) : decimal.Zero;
                decimal P_12 = pozycjeSzczegolowe.P_12 != null ? decimal.Parse(pozycjeSzczegolowe.P_12) : decimal.Zero;
                decimal P_13 = pozycjeSzczegolowe.P_13 != null ? decimal.Parse(pozycjeSzczegolowe.P_13) : decimal.Zero;
                decimal P_14 = pozycjeSzczegolowe.P_14 != null ? decimal.Parse(pozycjeSzczegolowe.P_14) : decimal.Zero;
                decimal P_15 = pozycjeSzczegolowe.P_15 != null ? decimal.Parse(pozycjeSzczegolowe.P_15) : decimal.Zero;
                decimal P_16 = pozycjeSzczegolowe.P_16 != null ? decimal.Parse(pozycjeSzczegolowe.P_16) : decimal.Zero;
                decimal P_17 = pozycjeSzczegolowe.P_17 != null ? decimal.Parse(pozycjeSzczegolowe.P_17) : decimal.Zero;
                decimal P_18 = pozycjeSzczegolowe.P_18 != null ? decimal.Parse(pozycjeSzczegolowe.P_18) : decimal.Zero;
                decimal P_19 = pozycjeSzczegolowe.P_19 != null ? decimal.Parse(pozycjeSzczegolowe.P_19) : decimal.Zero;
                decimal P_20 = pozycjeSzczegolowe.P_20 != null ? decimal.Parse(pozycjeSzczegolowe.P_20) : decimal.Zero;
                decimal P_21 = pozycjeSzczegolowe.P_21 != null ? decimal.Parse(pozycjeSzczegolowe.P_21) : decimal.Zero;
                decimal P_22 = pozycjeSzczegolowe.P_22 != null ? decimal.Parse(pozycjeSzczegolowe.P_22) : decimal.Zero;
                decimal P_23 = pozycjeSzczegolowe.P_23 != null ? decimal.Parse(pozycjeSzczegolowe.P_23) : decimal.Zero;
                decimal P_24 = pozycjeSzczegolowe.P_24 != null ? decimal.Parse(pozycjeSzczegolowe.P_24) : decimal.Zero;
                decimal P_25 = pozycjeSzczegolowe.P_25 != null ? decimal.Parse(pozycjeSzczegolowe.P_25) : decimal.Zero;
                decimal P_26 = pozycjeSzczegolowe.P_26 != null ? decimal.Parse(pozycjeSzczegolowe.P_26) : decimal.Zero;
                decimal P_27 = pozycjeSzczegolowe.P_27 != null ? decimal.Parse(pozycjeSzczegolowe.P_27) : decimal.Zero;
                decimal P_28 = pozycjeSzczegolowe.P_28 != null ? decimal.Parse(pozycjeSzczegolowe.P_28) : decimal.Zero;
                decimal P_29 = pozycjeSzczegolowe.P_29 != null ? decimal.Parse(pozycjeSzczegolowe.P_29) : decimal.Zero;
                decimal P_30 = pozycjeSzczegolowe.P_30 != null ? decimal.Parse(pozycjeSzczegolowe.P_30) : decimal.Zero;
                decimal P_31 = pozycjeSzczegolowe.P_31 != null ? decimal.Parse(pozycjeSzczegolowe.P_31) : decimal.Zero;
                decimal P_32 = pozycjeSzczegolowe.P_32 != null ? decimal.Parse(pozycjeSzczegolowe.P_32) : decimal.Zero;
                decimal P_33 = pozycjeSzczegolowe.P_33 != null ? decimal.Parse(pozycjeSzczegolowe.P_33) : decimal.Zero;
                decimal P_34 = pozycjeSzczegolowe.P_34 != null ? decimal.Parse(pozycjeSzczegolowe.P_34) : decimal.Zero;
                decimal P_35 = pozycjeSzczegolowe.P_35 != null ? decimal.Parse(pozycjeSzczegolowe.P_35) : decimal.Zero;
                decimal P_36 = pozycjeSzczegolowe.P_36 != null ? decimal.Parse(pozycjeSzczegolowe.P_36) : decimal.Zero;
                decimal P_37 = pozycjeSzczegolowe.P_37 != null ? decimal.Parse(pozycjeSzczegolowe.P_37) : decimal.Zero;
                decimal P_38 = pozycjeSzczegolowe.P_38 != null ? decimal.Parse(pozycjeSzczegolowe.P_38) : decimal.Zero;
                decimal P_39 = pozycjeSzczegolowe.P_39 != null ? decimal.Parse(pozycjeSzczegolowe.P_39) : decimal.Zero;
                decimal P_42 = pozycjeSzczegolowe.P_42 != null ? decimal.Parse(pozycjeSzczegolowe.P_42) : decimal.Zero;
                decimal P_43 = pozycjeSzczegolowe.P_43 != null ? decimal.Parse(pozycjeSzczegolowe.P_43) : decimal.Zero;
                decimal P_44 = pozycjeSzczegolowe.P_44 != null ? decimal.Parse(pozycjeSzczegolowe.P_44) : decimal.Zero;
                decimal P_45 = pozycjeSzczegolowe.P_45 != null ? decimal.Parse(pozycjeSzczegolowe.P_45) : decimal.Zero;
                decimal P_46 = pozycjeSzczegolowe.P_46 != null ? decimal.Parse(pozycjeSzczegolowe.P_46) : decimal.Zero;
                decimal P_47 = pozycjeSzczegolowe.P_47 != null ? decimal.Parse(pozycjeSzczegolowe.P_47) : decimal.Zero;
                decimal P_48 = pozycjeSzczegolowe.P_48 != null ? decimal.Parse(pozycjeSzczegolowe.P_48) : decimal.Zero;
                decimal P_49 = pozycjeSzczegolowe.P_49 != null ? decimal.Parse(pozycjeSzczegolowe.P_49) : decimal.Zero;
                decimal P_50 = pozycjeSzczegolowe.P_50 != null ? decimal.Parse(pozycjeSzczegolowe.P_50) : decimal.Zero;
                decimal P_52 = pozycjeSzczegolowe.P_52 != null ? decimal.Parse(pozycjeSzczegolowe.P_52) : decimal.Zero;
                decimal P_53 = pozycjeSzczegolowe.P_53 != null ? decimal.Parse(pozycjeSzczegolowe.P_53) : decimal.Zero;
                decimal P_55 = pozycjeSzczegolowe.P_55 != null ? decimal.Parse(pozycjeSzczegolowe.P_55) : decimal.Zero;
                decimal P_57 = pozycjeSzczegolowe.P_57 != null ? decimal.Parse(pozycjeSzczegolowe.P_57) : decimal.Zero;

                //Oblicza P_40, Suma N124:O128
                decimal P_40sum = P_10 + P_11 + P_13 + P_15 + P_17 + P_19 + P_21 + P_22 + P_23 + P_25 + P_27 + P_29 +
                    P_31 + P_32 + P_34;
                // The total of the whole-number inputs is written as a whole number.
                pozycjeSzczegolowe.P_40 = ((int)P_40sum).ToString();

                //Oblicza P_41, Suma O130:O132
                decimal P_41sum = P_16 + P_18 + P_20 + P_24 + P_26 + P_28 + P_30 + P_33 + P_35 + P_36 + P_37 -
                    P_38 - P_39;
                // P_41 adds eleven fields and subtracts P_38 and P_39; for example P_16 = 100,
                // P_18 = 50 and P_38 = 30 give 120, written as "120".
                pozycjeSzczegolowe.P_41 = ((int)P_41sum).ToString();

                //Oblicza P_51, Suma O136:O142
                decimal P_51sum = 0;
                // When none of the seven fields is present, P_51sum stays 0 and P_51 is still
                // written as "0", so P_51 is always set after this step.
                if (pozycjeSzczegolowe.P_42 != null || pozycjeSzczegolowe.P_44 != null || pozycjeSzczegolowe.P_46 != null ||
                    pozycjeSzczegolowe.P_47 != null || pozycjeSzczegolowe.P_48 != null || pozycjeSzczegolowe.P_49 != null || pozycjeSzczegolowe.P_50 != null)
                {
                    P_51sum = P_42 + P_44 + P_46 + P_47 + P_48 + P_49 + P_50;
                    pozycjeSzczegolowe.P_51 = ((int)P_51sum).ToString();
                }
                else
                {
                    pozycjeSzczegolowe.P_51 = "0";
                }

                //Oblicza P_54
                decimal P_54 = Math.Max(P_41sum - P_51sum - P_52 - P_53, decimal.Zero);
                // P_54 is clamped at zero: with P_41sum 1000, P_51sum 300, P_52 100 and P_53 0 it
                // is 600, while P_41sum 500 and P_51sum 800 give 0 rather than -300.
                pozycjeSzczegolowe.P_54 = ((int)P_54).ToString();

                // 2016.09.05
                // wyjatek: 
                // jesli P54 wieksze od zera (czyli nie ma nadwyzki podatku naliczonego nad nalezonym)
                // to P55 jest ignorowane (bez sensu ujemny odwrot nadwyzki)
                if ((P_41sum - P_51sum > 0) || (P_55 < 0))
                {
                    // Zeroing the local as well as removing the element matters, because P_56
                    // below adds this local.
                    P_55 = decimal.Zero;
                    pozycjeSzczegolowe.P_55 = null;
                }
                //Oblicza P_56
                decimal P_56 = decimal.Zero;
                // P_56 is only nonzero when the input sum reaches the output sum: P_51sum 800,
                // P_41sum 500 and P_55 50 give 350; with P_41sum above P_51sum it stays 0.
                if (P_51sum - P_41sum >= decimal.Zero)
                {
                    P_56 = P_51sum - P_41sum + P_55;
                }
                // P_56 is always written, as "0" when no branch above set it.
                pozycjeSzczegolowe.P_56 = ((int)P_56).ToString();

                //Oblicza P_57
                if (P_56 > 0)
                {
                    // A positive P_57 is capped at P_56: 500 requested against P_56 = 350 becomes
                    // 350. A zero or negative P_57 keeps its stored text and its local value.
                    if (P_57 > decimal.Zero)
                    {
                        P_57 = Math.Min(P_57, P_56);
                        pozycjeSzczegolowe.P_57 = ((int)P_57).ToString();
                    }
                    // jesli nie, to nie wyswietlajmy pustej zera, ktora w sumie nic nie znaczy (nie ma dalszych dzialan na tej wartosci)
                } else {
                    // When P_56 is zero or less, P_57 is removed and its local set to 0, which
                    // also keeps P_62 below equal to P_56.
                    P_57 = 0m;
                    pozycjeSzczegolowe.P_57 = null;
                }

                // ustaw uzasadnienie zwrotu jesli pojawila sie kwota do wypelnienia tej rubryki, inaczej to null/0
                // moze byc tylko 1 pozycja wybrana spoorod P58-P61
                // 2016.09.05 jeśli już jest zaznaczony któryś, np. P58 to nie ustawiaj P61

                List<ItemsChoiceType> itemsChoiceTypes = new List<ItemsChoiceType>();
                // These fresh lists replace the choice items built from the input, so P_58 to
                // P_61, P_68 and P_70 survive only if one of the branches below adds them again.
                List<object> itemValues = new List<object>();

                // tylko wtedy ustawiaj uzasadnienie zwrotu, jeśli P_57 ma jakąś wartość większą od zera
                if (pozycjeSzczegolowe.P_57 != null)
                {
                    // The lookups read the items as they stood before this rebuild, either from
                    // PozycjeSzczegolowe or from a deserialized document.
                    int? P58_value = GetItemValue<ItemsChoiceType>(ItemsChoiceType.P_58, pozycjeSzczegolowe.ItemsElementName, pozycjeSzczegolowe.Items);
                    int? P59_value = GetItemValue<ItemsChoiceType>(ItemsChoiceType.P_59, pozycjeSzczegolowe.ItemsElementName, pozycjeSzczegolowe.Items);
                    int? P60_value = GetItemValue<ItemsChoiceType>(ItemsChoiceType.P_60, pozycjeSzczegolowe.ItemsElementName, pozycjeSzczegolowe.Items);
                    int? P61_value = GetItemValue<ItemsChoiceType>(ItemsChoiceType.P_61, pozycjeSzczegolowe.ItemsElementName, pozycjeSzczegolowe.Items);

                    // At most one reason is kept, in the priority P_58, P_59, P_60, then P_61;
                    // choosing P_58 also writes P_68 with the fixed value 1.
                    if (P58_value.HasValue)
                    {
                        itemsChoiceTypes.Add(ItemsChoiceType.P_58);
                        itemValues.Add(P58_value.Value.ToString());
                        itemsChoiceTypes.Add(ItemsChoiceType.P_68);
                        itemValues.Add((sbyte)1);
                    }
                    else if (P59_value.HasValue)
                    {
                        itemsChoiceTypes.Add(ItemsChoiceType.P_59);
                        itemValues.Add(P59_value.Value.ToString());
                        // P_70 is taken over from the earlier items when it was there, otherwise
                        // it defaults to 1; the sbyte cast keeps only the low byte of a larger
                        // number.
                        int? P70_value = GetItemValue<ItemsChoiceType>(ItemsChoiceType.P_70, pozycjeSzczegolowe.ItemsElementName, pozycjeSzczegolowe.Items);
                        itemsChoiceTypes.Add(ItemsChoiceType.P_70);
                        itemValues.Add((sbyte)(P70_value ?? 1));
                    }
                    else if (P60_value.HasValue)
                    {
                        itemsChoiceTypes.Add(ItemsChoiceType.P_60);
                        itemValues.Add(P60_value.Value.ToString());
                    }
                    else if (P_57 - (decimal)(P58_value ?? 0) - (decimal)(P59_value ?? 0) - (decimal)(P60_value ?? 0) > 0)
                    {
                        itemsChoiceTypes.Add(ItemsChoiceType.P_61);
                        itemValues.Add(pozycjeSzczegolowe.P_57);

                    }
                }

                if (itemsChoiceTypes.Count > 0)
                {
                    pozycjeSzczegolowe.ItemsElementName = itemsChoiceTypes.ToArray();
                    pozycjeSzczegolowe.Items = itemValues.ToArray();
                }
                else
                {
                    // With no reason chosen, both arrays become null so no choice elements are
                    // written, dropping any P_68 or P_70 the input had.
                    pozycjeSzczegolowe.ItemsElementName = null;
                    pozycjeSzczegolowe.Items = null;
                }

                //Oblicza P_62 (=otrzymany minus nadwyżka), wiersz 148 -> N148-N157
                decimal P_62 = decimal.Zero;
                // P_62 is P_56 minus P_57: 350 minus 200 gives "150"; with P_57 removed its local
                // is 0 and P_62 equals P_56.
                if (pozycjeSzczegolowe.P_56 != null || pozycjeSzczegolowe.P_57 != null)
                {
                    P_62 = P_56 - P_57;
                    pozycjeSzczegolowe.P_62 = ((int)P_62).ToString();
                }
                else
                {
                    pozycjeSzczegolowe.P_62 = "0";
                }

                // jeżeli P69==1, to dodaj załącznik wniosku o zwrot VAT
                if (declaration.PozycjeSzczegolowe.P_69Specified && declaration.PozycjeSzczegolowe.P_69 == 1)
                {
                    if (declaration.Zalaczniki == null)
                    {
                        declaration.Zalaczniki = new DeklaracjaZalaczniki();
                    }
                    // An existing VAT-ZZ attachment is kept as it is, so repeated calls on one
                    // document do not replace it.
                    if (declaration.Zalaczniki.Wniosek_VATZZ == null)
                    {
                        declaration.Zalaczniki.Wniosek_VATZZ = new Wniosek_VATZZ();
                        // Assigns into Naglowek straight after construction, relying on the new
                        // Wniosek_VATZZ already holding a Naglowek object.
                        declaration.Zalaczniki.Wniosek_VATZZ.Naglowek.KodFormularza = new TNaglowek_VATZZKodFormularza();
                        declaration.Zalaczniki.Wniosek_VATZZ.Naglowek.WariantFormularza = 5;
                    }
                }

                // jeżeli P70==1, to dodaj załącznik wniosku o zwrot VAT
                int? p70 = GetItemValue<ItemsChoiceType>(ItemsChoiceType.P_70, pozycjeSzczegolowe.ItemsElementName, pozycjeSzczegolowe.Items);
                if (p70.HasValue && p70.Value == 1)
                {
                    if (declaration.Zalaczniki == null)
                    {
                        declaration.Zalaczniki = new DeklaracjaZalaczniki();
                    }
                    // As with VAT-ZZ, a VAT-ZT attachment that already exists is left untouched,
                    // and the same reliance on a ready Naglowek applies below.
                    if (declaration.Zalaczniki.Wniosek_VATZT == null)
                    {
                        declaration.Zalaczniki.Wniosek_VATZT = new Wniosek_VATZT();
                        declaration.Zalaczniki.Wniosek_VATZT.Naglowek.KodFormularza = new TNaglowek_VATZTKodFormularza();
                        declaration.Zalaczniki.Wniosek_VATZT.Naglowek.WariantFormularza = 5;
                    }
                }

            }
        }

        /// <summary>
        /// Looks up a choice item in the parallel name and value arrays and returns it as an int.
        /// Missing arrays, an empty name array or arrays of different length give null, as does a
        /// value that is neither parsable text nor sbyte. For names [P_58, P_68] and values ["120",
        /// (sbyte)1], asking for P_68 returns 1 and asking for P_58 returns 120.
        /// </summary>
        private int? GetItemValue<T>(T itemToFind, T[] items, object[] itemValues)
        {
            int? intValue = null;

            if (items != null && items.Length > 0 && itemValues != null && itemValues.Length == items.Length)
            {
                int idx = -1;
                for (int i = 0; i < items.Length; i++)
                {
                    // Only the first matching name is used; a later duplicate of the same name is
                    // ignored.
                    if (items[i].Equals(itemToFind))
                    {
                        idx = i;
                        break;
                    }
                }

                if (idx >= 0)
                {
                    object value = itemValues[idx];
                    if (value is string)
                    {
                        string vs = itemValues[idx] as string;
                        int v;
                        // Text that int.TryParse rejects, such as "12.5" or an empty string,
                        // leaves the result null instead of throwing.
                        if (vs != null && int.TryParse(vs, out v))
                        {
                            intValue = v;
                        }
                    }
                    else if (value is sbyte)
                    {
                        intValue = (sbyte)value;
                    }
                }
            }

            return intValue;
        }
    }
}
