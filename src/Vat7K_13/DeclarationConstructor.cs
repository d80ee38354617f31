/*
 * Turns a dictionary of string form values, keyed by codes such as "P004" or "P010", into a filled
 * Deklaracja object and serializes it to an XmlDocument through XmlCreator. Construct stores the
 * dictionary in a field, and every GetValue helper reads that field. It then builds the header,
 * the taxpayer block, the detailed positions and, when needed, the ORD-ZU attachment, and finally
 * runs SumUpFields. SumUpFields overwrites the derived positions (P_40, P_41, P_51, P_54–P_57,
 * P_62 and the P_58–P_61/P_68 choice items) from the entered ones. The public SumUpFields overload
 * recomputes those totals for an already serialized declaration and never touches the dictionary,
 * so it can run without a prior Construct call.
 */
using eDeklaracje.TaxDeclarationFormContracts;
using System.Collections.Generic;
using System.Xml;
using System;
using System.Linq;

namespace eDeklaracje.TaxDeclarationForms.Vat7K_13
{
    class DeclarationConstructor
    {
        /// <summary>
        /// Converts each raw string into the type a field needs. It is built once from the form
        /// type passed to the constructor and is used by both GetValue overloads.
        /// </summary>
        ValueDataTypeConverter valueConverter;
        /// <summary>
        /// Holds the input of the current Construct call. Each call replaces it, so the instance
        /// keeps the values of the last call, and the private builders only work after Construct
        /// has set it.
        /// </summary>
        Dictionary<string, string> taxDeclarationFields;
        XmlCreator<Deklaracja> xmlCreator;

        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            valueConverter = new ValueDataTypeConverter(formType);
            xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            // Must be stored before any builder runs, because every GetValue call looks values up
            // here. A null dictionary makes the first TryGetValue throw.
            this.taxDeclarationFields = taxDeclarationFields;
            var declaration = new Deklaracja();
            declaration.Naglowek = Naglowek();
            declaration.Podmiot1 = Podmiot1();
            declaration.Pouczenia = 1;
            declaration.PozycjeSzczegolowe = PozycjeSzczegolowe();

            // The ORD-ZU attachment is added only when the filing purpose code is 2 and the PZ1013
            // text is non-empty. CelZlozenia() always returns an object, so reading its Value here
            // cannot hit a null.
            if (declaration.Naglowek.CelZlozenia.Value == 2 && !string.IsNullOrEmpty(GetValue<string>("PZ1013")))
            {
                declaration.Zalaczniki = new DeklaracjaZalaczniki();
                declaration.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();
            }

            // Runs after all entered positions are filled, so the derived totals it writes replace
            // whatever the dictionary held for those positions.
            SumUpFields(declaration);

            return xmlCreator.Create(declaration);
        }

        public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
        {
            // Reads the XML back into a Deklaracja. The totals are recomputed only from the
            // positions already in the document, and the result is serialized again.
            var declaration = xmlCreator.Create(xmlDeclaration);
            SumUpFields(declaration);

            return xmlCreator.Create(declaration);
        }

        /// <summary>
        /// A key that is missing leaves value null, and ValueDataTypeConverter decides what a null
        /// becomes for the requested type and field name.
        /// </summary>
        T GetValue<T>(string fieldName)
        {
            string value = null;
            taxDeclarationFields.TryGetValue(fieldName, out value);

            return valueConverter.GetValue<T>(fieldName, value);
        }

        /// <summary>
        /// Same lookup, except the caller's default goes to the converter, which uses it for a
        /// missing or empty entry. This lets optional positions stay null when typed as nullable.
        /// </summary>
        T GetValue<T>(string fieldName, T defaultValue)
        {
            string value = null;
            taxDeclarationFields.TryGetValue(fieldName, out value);

            return valueConverter.GetValue<T>(fieldName, value, defaultValue);
        }

        TNaglowek Naglowek()
        {
            TNaglowek naglowek = new TNaglowek();

            naglowek.KodFormularza = KodFormularza();
            naglowek.WariantFormularza = 13;
            naglowek.CelZlozenia = CelZlozenia();
            // The default quarter is that of the previous month. For example, May gives month 4,
            // 4/3 = 1.33, rounded up to quarter 2, and January gives month 12 and quarter 4. An
            // entered P004 outside the sbyte range makes Convert.ToSByte throw, and nothing here
            // catches it.
            naglowek.Kwartal = Convert.ToSByte(GetValue("P004", (int)Math.Ceiling((DateTime.Now.Month == 1 ? 12 : DateTime.Now.Month - 1) / 3m)));
            // The year defaults to the year of the previous month, so in January it is the
            // previous year, matching the defaulted quarter 4.
            naglowek.Rok = GetValue("P005", DateTime.Now.Month == 1 ? DateTime.Now.Year - 1 : DateTime.Now.Year).ToString();

            // The tax office code must match a TKodUS member name, which carries an "Item" prefix.
            // A code such as "1234" becomes "Item1234" before parsing, and a value that already
            // starts with "Item" is used as it is.
            string urzad = GetValue("P006", "");
            try
            {
                if (!urzad.StartsWith("Item"))
                {
                    urzad = "Item" + urzad;
                }
                // If the name matches no enum member, including the empty default that becomes
                // just "Item", Enum.Parse throws. The empty catch then leaves KodUrzedu at its
                // default enum value.
                naglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), urzad);
            }
            catch
            {
            }

            return naglowek;
        }

        DeklaracjaPodmiot1 Podmiot1()
        {
            DeklaracjaPodmiot1 podmiot = new DeklaracjaPodmiot1();
            // A missing P008 counts as 1, which fills the non-natural-person identifier. A value
            // of 2 fills the natural-person one, and any other value leaves Item null.
            int typOsoby = GetValue("P008", 1);
            if (typOsoby == 1)
            {
                podmiot.Item = IdentyfikatorOsobyNiefizycznej();
            }
            else if (typOsoby == 2)
            {
                podmiot.Item = IdentyfikatorOsobyFizycznej();
            }

            return podmiot;
        }

        PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            // Each amount below is optional: a missing entry leaves its string property null, and
            // SumUpFields later reads a null as 0.
            PozycjeSzczegolowe poz = new PozycjeSzczegolowe();

            int? intValue;
            decimal? decimalValue;

            decimalValue = GetValue<decimal?>("P010", null);
            if (decimalValue.HasValue)
            {
                // Amounts are rounded to whole units, halves away from zero. Example: 12.99
                // becomes "13" and -3.7 becomes "-4".
                poz.P_10 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P011", null);
            if (decimalValue.HasValue)
            {
                poz.P_11 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P012", null);
            if (decimalValue.HasValue)
            {
                poz.P_12 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P013", null);
            if (decimalValue.HasValue)
            {
                poz.P_13 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P014", null);
            if (decimalValue.HasValue)
            {
                poz.P_14 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P015", null);
            if (decimalValue.HasValue)
            {
                poz.P_15 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P016", null);
            if (decimalValue.HasValue)
            {
                poz.P_16 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P017", null);
            if (decimalValue.HasValue)
            {
                poz.P_17 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P018", null);
            if (decimalValue.HasValue)
            {
                poz.P_18 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P019", null);
            if (decimalValue.HasValue)
            {
                poz.P_19 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P020", null);
            if (decimalValue.HasValue)
            {
                poz.P_20 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P021", null);
            if (decimalValue.HasValue)
            {
                poz.P_21 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P022", null);
            if (decimalValue.HasValue)
            {
                poz.P_22 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P023", null);
            if (decimalValue.HasValue)
            {
                poz.P_23 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P024", null);
            if (decimalValue.HasValue)
            {
                poz.P_24 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P025", null);
            if (decimalValue.HasValue)
            {
                poz.P_25 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P026", null);
            if (decimalValue.HasValue)
            {
                poz.P_26 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P027", null);
            if (decimalValue.HasValue)
            {
                poz.P_27 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P028", null);
            if (decimalValue.HasValue)
            {
                poz.P_28 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P029", null);
            if (decimalValue.HasValue)
            {
                poz.P_29 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P030", null);
            if (decimalValue.HasValue)
            {
                poz.P_30 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P031", null);
            if (decimalValue.HasValue)
            {
                poz.P_31 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P032", null);
            if (decimalValue.HasValue)
            {
                poz.P_32 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P033", null);
            if (decimalValue.HasValue)
            {
                poz.P_33 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P034", null);
            if (decimalValue.HasValue)
            {
                poz.P_34 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P035", null);
            if (decimalValue.HasValue)
            {
                poz.P_35 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P036", null);
            if (decimalValue.HasValue)
            {
                poz.P_36 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P037", null);
            if (decimalValue.HasValue)
            {
                poz.P_37 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P038", null);
            if (decimalValue.HasValue)
            {
                poz.P_38 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P039", null);
            if (decimalValue.HasValue)
            {
                poz.P_39 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P040", null);
            if (decimalValue.HasValue)
            {
                poz.P_40 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P041", null);
            if (decimalValue.HasValue)
            {
                poz.P_41 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P042", null);
            if (decimalValue.HasValue)
            {
                poz.P_42 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P043", null);
            if (decimalValue.HasValue)
            {
                poz.P_43 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P044", null);
            if (decimalValue.HasValue)
            {
                poz.P_44 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P045", null);
            if (decimalValue.HasValue)
            {
                poz.P_45 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P046", null);
            if (decimalValue.HasValue)
            {
                poz.P_46 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P047", null);
            if (decimalValue.HasValue)
            {
                poz.P_47 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P048", null);
            if (decimalValue.HasValue)
            {
                poz.P_48 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P049", null);
            if (decimalValue.HasValue)
            {
                poz.P_49 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P050", null);
            if (decimalValue.HasValue)
            {
                poz.P_50 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P051", null);
            if (decimalValue.HasValue)
            {
                poz.P_51 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P052", null);
            if (decimalValue.HasValue)
            {
                poz.P_52 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P053", null);
            if (decimalValue.HasValue)
            {
                poz.P_53 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P054", null);
            if (decimalValue.HasValue)
            {
                poz.P_54 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P055", null);
            if (decimalValue.HasValue)
            {
                poz.P_55 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P056", null);
            if (decimalValue.HasValue)
            {
                poz.P_56 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = GetValue<decimal?>("P057", null);
            if (decimalValue.HasValue)
            {
                poz.P_57 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            // P_58–P_61 and P_68 have no properties of their own. They go into two parallel lists,
            // element names and values, so index i of one must always describe index i of the
            // other, and both must be added together.
            List<ItemsChoiceType> itemsChoiceTypes = new List<ItemsChoiceType>();
            List<object> items = new List<object>();
            decimalValue = GetValue<decimal?>("P058", null);
            if (decimalValue.HasValue)
            {
                itemsChoiceTypes.Add(ItemsChoiceType.P_58);
                items.Add(((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString());
            }

            decimalValue = GetValue<decimal?>("P059", null);
            if (decimalValue.HasValue)
            {
                itemsChoiceTypes.Add(ItemsChoiceType.P_59);
                items.Add(((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString());
            }

            decimalValue = GetValue<decimal?>("P060", null);
            if (decimalValue.HasValue)
            {
                itemsChoiceTypes.Add(ItemsChoiceType.P_60);
                items.Add(((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString());
            }

            decimalValue = GetValue<decimal?>("P061", null);
            if (decimalValue.HasValue)
            {
                itemsChoiceTypes.Add(ItemsChoiceType.P_61);
                items.Add(((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString());
            }

            decimalValue = GetValue<decimal?>("P062", null);
            if (decimalValue.HasValue)
            {
                poz.P_62 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            intValue = GetValue<int?>("P063", null);
            // The check accepts only the value 1. Any other number, or a missing entry, clears
            // P_63Specified so the serializer leaves the element out. The same pattern repeats for
            // P_64 to P_67.
            if (intValue.HasValue && intValue.Value >= 1 && intValue.Value <= 1)
            {
                poz.P_63 = Convert.ToSByte(intValue.Value);
                poz.P_63Specified = true;
            }
            else
            {
                poz.P_63Specified = false;
            }

            intValue = GetValue<int?>("P064", null);
            if (intValue.HasValue && intValue.Value >= 1 && intValue.Value <= 1)
            {
                poz.P_64 = Convert.ToSByte(intValue.Value);
                poz.P_64Specified = true;
            }
            else
            {
                poz.P_64Specified = false;
            }

            intValue = GetValue<int?>("P065", null);
            if (intValue.HasValue && intValue.Value >= 1 && intValue.Value <= 1)
            {
                poz.P_65 = Convert.ToSByte(intValue.Value);
                poz.P_65Specified = true;
            }
            else
            {
                poz.P_65Specified = false;
            }

            intValue = GetValue<int?>("P066", null);
            if (intValue.HasValue && intValue.Value >= 1 && intValue.Value <= 1)
            {
                poz.P_66 = Convert.ToSByte(intValue.Value);
                poz.P_66Specified = true;
            }
            else
            {
                poz.P_66Specified = false;
            }

            intValue = GetValue<int?>("P067", null);
            if (intValue.HasValue && intValue.Value >= 1 && intValue.Value <= 1)
            {
                poz.P_67 = Convert.ToSByte(intValue.Value);
                poz.P_67Specified = true;
            }
            else
            {
                poz.P_67Specified = false;
            }

            intValue = GetValue<int?>("P068", null);
            // Unlike the flags above, P_68 has no range check. Any value is stored as an sbyte,
            // and Convert.ToSByte throws for numbers outside -128..127.
            if (intValue.HasValue)
            {
                itemsChoiceTypes.Add(ItemsChoiceType.P_68);
                items.Add(Convert.ToSByte(intValue.Value));
            }

            intValue = GetValue<int?>("P069", null);
            // P_69 accepts 1 or 2. Anything else, or a missing value, omits the element.
            if (intValue.HasValue && intValue.Value >= 1 && intValue.Value <= 2)
            {
                poz.P_69 = Convert.ToSByte(intValue.Value);
                poz.P_69Specified = true;
            }
            else
            {
                poz.P_69Specified = false;
            }

            poz.P_72 = GetValue<string>("P072", null);
            poz.P_73 = GetValue<string>("P073", null);

            // Defaults to today's date when P074 is absent, and the date is always marked as
            // present.
            poz.P_74 = GetValue<DateTime>("P074", DateTime.Now.Date);
            poz.P_74Specified = true;

            // The arrays are assigned only when at least one choice item was entered. Otherwise
            // ItemsElementName and Items stay null rather than becoming empty arrays.
            if (itemsChoiceTypes.Count > 0)
            {
                poz.ItemsElementName = itemsChoiceTypes.ToArray();
                poz.Items = items.ToArray();
            }

            return poz;
        }

        TIdentyfikatorOsobyFizycznej2 IdentyfikatorOsobyFizycznej()
        {
            TIdentyfikatorOsobyFizycznej2 osoba = new TIdentyfikatorOsobyFizycznej2();

            osoba.NIP = GetValue<string>("P001");
            osoba.Nazwisko = GetValue<string>("P009_1");
            osoba.ImiePierwsze = GetValue<string>("P009_2");
            osoba.DataUrodzenia = GetValue<DateTime>("P009_3");

            return osoba;
        }

        TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            TIdentyfikatorOsobyNiefizycznej osoba = new TIdentyfikatorOsobyNiefizycznej();
            osoba.NIP = GetValue<string>("P001");
            // P009_1 wins over P009 whenever it is non-empty. For a natural person the same P009_1
            // key fills the surname.
            osoba.PelnaNazwa = GetValue<string>("P009");

            var pelnaNazwa = GetValue<string>("P009_1");
            if (!string.IsNullOrEmpty(pelnaNazwa))
            {
                osoba.PelnaNazwa = pelnaNazwa;
            }

            return osoba;
        }

        TNaglowekCelZlozenia CelZlozenia()
        {
            TNaglowekCelZlozenia celZlozenia = new TNaglowekCelZlozenia();
            // Defaults to 1 when P007 is absent. A value outside the sbyte range is caught below,
            // and CelZlozenia.Value keeps its initial value.
            int value = GetValue<int>("P007", 1);
            try
            {
                celZlozenia.Value = Convert.ToSByte(value);
            }
            catch
            {
            }

            return celZlozenia;
        }

        TNaglowekKodFormularza KodFormularza()
        {
            return new TNaglowekKodFormularza();
        }

        /// <summary>
        /// Called only from Construct, after checking that PZ1013 is non-empty. That text becomes
        /// P_13 of the attachment, and its header carries form variant 3.
        /// </summary>
        Zalacznik_ORDZU WypelnijOrdZu()
        {
            Zalacznik_ORDZU naglowek = new Zalacznik_ORDZU();

            naglowek.Naglowek = NaglowekORDZU();
            naglowek.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
            naglowek.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();
            naglowek.PozycjeSzczegolowe.P_13.Value = GetValue<string>("PZ1013");

            return naglowek;
        }

        TNaglowek_ORDZU NaglowekORDZU()
        {
            TNaglowek_ORDZU naglowek = new TNaglowek_ORDZU();
            naglowek.KodFormularza = new TNaglowek_ORDZUKodFormularza();
            naglowek.WariantFormularza = 3;

            return naglowek;
        }

        void SumUpFields(Deklaracja declaration)
        {
            var poz = declaration.PozycjeSzczegolowe;

            // A deserialized declaration can lack positions entirely, and then nothing is
            // recomputed.
            if (poz != null)
            {
                // Positions absent from the object count as 0. Present ones go through
                // decimal.Parse, which throws FormatException on text that isn't a number in the
                // current culture. Values written by PozycjeSzczegolowe are plain integers, so
                // they parse.
                var p10 = poz.P_10 == null ? 0 : decimal.Parse(poz.P_10);
                var p11 = poz.P_11 == null ? 0 : decimal.Parse(poz.P_11);
                var p12 = poz.P_12 == null ? 0 : decimal.Parse(poz.P_12);
                var p13 = poz.P_13 == null ? 0 : decimal.Parse(poz.P_13);
                var p14 = poz.P_14 == null ? 0 : decimal.Parse(poz.P_14);
                var p15 = poz.P_15 == null ? 0 : decimal.Parse(poz.P_15);
                var p16 = poz.P_16 == null ? 0 : decimal.Parse(poz.P_16);
                var p17 = poz.P_17 == null ? 0 : decimal.Parse(poz.P_17);
                var p18 = poz.P_18 == null ? 0 : decimal.Parse(poz.P_18);
                var p19 = poz.P_19 == null ? 0 : decimal.Parse(poz.P_19);
                var p20 = poz.P_20 == null ? 0 : decimal.Parse(poz.P_20);
                var p21 = poz.P_21 == null ? 0 : decimal.Parse(poz.P_21);
                var p22 = poz.P_22 == null ? 0 : decimal.Parse(poz.P_22);
                var p23 = poz.P_23 == null ? 0 : decimal.Parse(poz.P_23);
                var p24 = poz.P_24 == null ? 0 : decimal.Parse(poz.P_24);
                var p25 = poz.P_25 == null ? 0 : decimal.Parse(poz.P_25);
                var p26 = poz.P_26 == null ? 0 : decimal.Parse(poz.P_26);
                var p27 = poz.P_27 == null ? 0 : decimal.Parse(poz.P_27);
                var p28 = poz.P_28 == null ? 0 : decimal.Parse(poz.P_28);
                var p29 = poz.P_29 == null ? 0 : decimal.Parse(poz.P_29);
                var p30 = poz.P_30 == null ? 0 : decimal.Parse(poz.P_30);
                var p31 = poz.P_31 == null ? 0 : decimal.Parse(poz.P_31);
                var p32 = poz.P_32 == null ? 0 : decimal.Parse(poz.P_32);
                var p33 = poz.P_33 == null ? 0 : decimal.Parse(poz.P_33);
                var p34 = poz.P_34 == null ? 0 : decimal.Parse(poz.P_34);
                var p35 = poz.P_35 == null ? 0 : decimal.Parse(poz.P_35);
                var p36 = poz.P_36 == null ? 0 : decimal.Parse(poz.P_36);
                var p37 = poz.P_37 == null ? 0 : decimal.Parse(poz.P_37);
                var p38 = poz.P_38 == null ? 0 : decimal.Parse(poz.P_38);
                var p39 = poz.P_39 == null ? 0 : decimal.Parse(poz.P_39);
                var p42 = poz.P_42 == null ? 0 : decimal.Parse(poz.P_42);
                var p43 = poz.P_43 == null ? 0 : decimal.Parse(poz.P_43);
                var p44 = poz.P_44 == null ? 0 : decimal.Parse(poz.P_44);
                var p45 = poz.P_45 == null ? 0 : decimal.Parse(poz.P_45);
                var p46 = poz.P_46 == null ? 0 : decimal.Parse(poz.P_46);
                var p47 = poz.P_47 == null ? 0 : decimal.Parse(poz.P_47);
                var p48 = poz.P_48 == null ? 0 : decimal.Parse(poz.P_48);
                var p49 = poz.P_49 == null ? 0 : decimal.Parse(poz.P_49);
                var p50 = poz.P_50 == null ? 0 : decimal.Parse(poz.P_50);
                var p52 = poz.P_52 == null ? 0 : decimal.Parse(poz.P_52);
                var p53 = poz.P_53 == null ? 0 : decimal.Parse(poz.P_53);
                var p55 = poz.P_55 == null ? 0 : decimal.Parse(poz.P_55);
                var p57 = poz.P_57 == null ? 0 : decimal.Parse(poz.P_57);

                // Sums the entered tax-base and tax fields, already whole, into P_40.
                // Example: P_10=100, P_11=50 and nothing else gives P_40 "150".
                var p40 = p10 + p11 + p13 + p15 + p17 + p19 + p21 + p22 + p23 + p25 + p27 + p29 + p31 + p32 + p34;
                poz.P_40 = ((int)p40).ToString();

                // Adds the listed tax amounts and subtracts P_38 and P_39. Example: P_16=20,
                // P_18=5, P_38=3 and no other entries give P_41 "22".
                var p41 = p16 + p18 + p20 + p24 + p26 + p28 + p30 + p33 + p35 + p36 + p37 - p38 - p39;
                poz.P_41 = ((int)p41).ToString();

                decimal p51 =0;
                // P_51 is summed only when at least one of its inputs is present. Otherwise it is
                // written as "0". Example: P_42=300 and P_46=50 give "350".
                if (poz.P_42 != null || poz.P_44 != null || poz.P_46 != null || poz.P_47 != null || poz.P_48 != null || poz.P_49 != null || poz.P_50 != null)
                {
                    p51 = p42 + p44 + p46 + p47 + p48 + p49 + p50;
                    poz.P_51 = ((int)p51).ToString();
                }
                else
                {
                    poz.P_51 = "0";
                }

                // Floored at zero. Example: P_41=1000, P_51=300, P_52=100, P_53=0 give 600, while
                // P_51=1200 gives 0.
                var p54 = Math.Max((p41 - p51 - p52 - p53), 0);
                poz.P_54 = ((int)p54).ToString();

                // An entered P_55 survives only when P_51 is at least P_41 and the value isn't
                // negative. In every other case it is dropped from the document and counts as 0
                // below.
                if ((p41 - p51) > 0 || p55 < 0)
                {
                    p55 = 0;
                    poz.P_55 = null;
                }

                decimal p56 = 0;
                // P_56 is non-zero only when P_51 reaches P_41. Example: P_41=500, P_51=800,
                // P_55=100 give 400. When P_41 exceeds P_51 it is written as "0".
                if (p51 - p41 >= 0)
                {
                    p56 = p51 - p41 + p55;
                }
                poz.P_56 = ((int)p56).ToString();

                if (p56 > 0)
                {
                    // A positive P_57 is capped at P_56. For example, 500 with P_56=400 becomes
                    // "400". A P_57 that is zero or negative is left as entered.
                    if (p57 > 0)
                    {
                        p57 = Math.Min(p57, p56);
                        poz.P_57 = ((int)p57).ToString();
                    }
                }
                else
                {
                    // With nothing in P_56 there is nothing for P_57 to take from, so it is
                    // removed and counts as 0 in P_62.
                    p57 = 0;
                    poz.P_57 = null;
                }

                List<ItemsChoiceType> itemsChoiceTypes = new List<ItemsChoiceType>();
                List<object> items = new List<object>();

                // The choice items are rebuilt from scratch and only while P_57 exists. Without
                // P_57, any P_58–P_61 or P_68 entered earlier is discarded at the end of this
                // block.
                if (poz.P_57 != null)
                {
                    var p58 = GetItemValue(ItemsChoiceType.P_58, poz.ItemsElementName, poz.Items);
                    var p59 = GetItemValue(ItemsChoiceType.P_59, poz.ItemsElementName, poz.Items);
                    var p60 = GetItemValue(ItemsChoiceType.P_60, poz.ItemsElementName, poz.Items);
                    var p61 = GetItemValue(ItemsChoiceType.P_61, poz.ItemsElementName, poz.Items);

                    // Only the first present item is kept, in the order P_58, P_59, P_60, then
                    // P_61. With P_58, P_68 is forced to 1 and appended right after it.
                    if (p58.HasValue)
                    {
                        itemsChoiceTypes.Add(ItemsChoiceType.P_58);
                        items.Add(p58.Value.ToString());

                        itemsChoiceTypes.Add(ItemsChoiceType.P_68);
                        items.Add((sbyte)1);
                    }
                    else if (p59.HasValue)
                    {
                        itemsChoiceTypes.Add(ItemsChoiceType.P_59);
                        items.Add(p59.Value.ToString());

                        // With P_59, an existing P_68 is carried over, or 1 is used when there is
                        // none. P_68 always follows P_59 in the arrays.
                        var p68 = GetItemValue(ItemsChoiceType.P_68, poz.ItemsElementName, poz.Items);
                        itemsChoiceTypes.Add(ItemsChoiceType.P_68);
                        items.Add((sbyte)(p68 == null ? 1 : p68));
                    }
                    else if (p60.HasValue)
                    {
                        itemsChoiceTypes.Add(ItemsChoiceType.P_60);
                        items.Add(p60.Value.ToString());
                    }
                    else if (p57 - (p58 ?? 0) - (p59 ?? 0) - (p60 ?? 0) > 0)
                    {
                        itemsChoiceTypes.Add(ItemsChoiceType.P_61);
                        items.Add(poz.P_57);
                    }
                }

                // Clears both arrays together when nothing was kept, so names and values never
                // differ in length.
                if (itemsChoiceTypes.Count > 0)
                {
                    poz.ItemsElementName = itemsChoiceTypes.ToArray();
                    poz.Items = items.ToArray();
                }
                else
                {
                    poz.ItemsElementName = null;
                    poz.Items = null;
                }

                decimal p62 = 0;
                if (poz.P_56 != null || poz.P_57 != null)
                {
                    // P_62 is what remains of P_56 after P_57. Example: P_56=400 and P_57=150 give
                    // "250". When P_57 was removed it counts as 0, so P_62 equals P_56.
                    p62 = p56 - p57;
                    poz.P_62 = ((int)p62).ToString();
                }
                else
                {
                    poz.P_62 = "0";
                }
            }
        }

        /// <summary>
        /// Finds the first occurrence of itemToFind among the element names and returns the value
        /// at the same index as an int. It returns null when the arrays are null, empty or of
        /// different lengths, or when the name is absent.
        /// </summary>
        int? GetItemValue<T>(T itemToFind, T[] items, object[] itemValues)
        {
            int? value = null;

            if (items != null && items.Length > 0 && itemValues != null && itemValues.Length == items.Length)
            {
                int eIndex = -1;
                for (int i = 0; i < items.Length; i++)
                {
                    if (items[i].Equals(itemToFind))
                    {
                        eIndex = i;
                        break;
                    }
                }

                if (eIndex >= 0)
                {
                    var val = itemValues[eIndex];
                    // Values can be strings or boxed sbytes depending on the item. A string that
                    // int.TryParse rejects, such as "12.5", or a value of any other type yields
                    // null. Example: names [P_59, P_68] with values ["300", (sbyte)2] give 2 for
                    // P_68 and 300 for P_59.
                    if (val is string)
                    {
                        var sVal = itemValues[eIndex] as string;
                        int iVal;
                        if (sVal != null && int.TryParse(sVal, out iVal))
                        {
                            value = iVal;
                        }
                    }
                    else if (val is sbyte)
                    {
                        // The boxed value must be unboxed as sbyte first and only then widened to
                        // int?, because unboxing straight to int would throw InvalidCastException.
                        value = (sbyte)val;
                    }
                }
            }

            return value;
        }
    }
}
