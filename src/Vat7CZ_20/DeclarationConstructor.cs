/*
 * Builds a tax declaration object from a dictionary of string field codes, recalculates its
 * derived totals and serializes it to an XmlDocument. Construct stores the dictionary, then fills
 * the header, the subject, the detailed positions and, for one purpose code, an attachment, and
 * finally runs the private SumUpFields before handing the object to xmlCreator. Every field read
 * goes through GetValue, which looks the code up in the stored dictionary and leaves conversion to
 * valueConverter. The dictionary is instance state set by Construct, so the builder helpers only
 * work after Construct has stored it.
 */
namespace eDeklaracje.TaxDeclarationForms.Vat7CZ_20
{
    using eDeklaracje.TaxDeclarationFormContracts;
    using System;
    using System.Collections.Generic;
    using System.Xml;

    internal class DeclarationConstructor
    {
        /// <summary>
        /// Built from the form type in the constructor; it turns each raw string into the requested
        /// type, keyed by field code, with or without a caller-supplied default.
        /// </summary>
        private ValueDataTypeConverter valueConverter;
        /// <summary>
        /// Holds the dictionary passed to the most recent Construct call; it is null until then,
        /// and two calls on one instance replace each other's input.
        /// </summary>
        private Dictionary<string, string> taxDeclarationFields;
        private XmlCreator<Deklaracja> xmlCreator;

        /// <summary>
        /// Only the converter and the XML creator are prepared here; field data arrives later
        /// through Construct.
        /// </summary>
        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            this.valueConverter = new ValueDataTypeConverter(formType);
            this.xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            // Stored before any builder runs, because every helper below reads its input through
            // GetValue and this field.
            this.taxDeclarationFields = taxDeclarationFields;
            var xmlDeclaration = new Deklaracja();
            xmlDeclaration.Naglowek = this.Naglowek();
            xmlDeclaration.Podmiot1 = this.Podmiot1();
            // Pouczenia is set to 1 on every declaration, whatever the input holds.
            xmlDeclaration.Pouczenia = 1M;
            // Entered values for the total positions (P040, P041, P051, P054, P056, P062) are read
            // here but are overwritten by SumUpFields further down.
            xmlDeclaration.PozycjeSzczegolowe = this.PozycjeSzczegolowe();
            // The ORD-ZU attachment is added only when the purpose code is 2 and PZ1013 has text;
            // with P007 = 1, for example, PZ1013 is ignored even if filled.
            if (xmlDeclaration.Naglowek.CelZlozenia.Value == 2
                && !string.IsNullOrEmpty(this.GetValue<string>("PZ1013")))
            {
                xmlDeclaration.Zalaczniki = new DeklaracjaZalaczniki();
                xmlDeclaration.Zalaczniki.Zalacznik_ORDZU = this.WypelnijOrdZu();
            }
            // Runs on the object in place before serialization, so the XML carries the recomputed
            // totals rather than the entered ones.
            this.SumUpFields(xmlDeclaration);
            return this.xmlCreator.Create(xmlDeclaration);
        }

        /// <summary>
        /// Recalculation entry point for a document that already exists: it passes the document
        /// through xmlCreator, recalculates, and creates a fresh XmlDocument from the result.
        /// </summary>
        public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
        {
            var document = this.xmlCreator.Create(xmlDeclaration);
            this.SumUpFields(document);
            return this.xmlCreator.Create(document);
        }

        /// <summary>
        /// A missing key leaves textValue null, and that null is handed to the converter as is;
        /// what comes back for it is decided by the converter.
        /// </summary>
        private T GetValue<T>(string fieldName)
        {
            string textValue = null;
            this.taxDeclarationFields.TryGetValue(fieldName, out textValue);
            return this.valueConverter.GetValue<T>(fieldName, textValue);
        }

        /// <summary>
        /// Same lookup as above, but the converter also receives defaultValue, which is how the
        /// builders below supply fallbacks such as 1, null or today's date.
        /// </summary>
        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string textValue = null;
            this.taxDeclarationFields.TryGetValue(fieldName, out textValue);
            return this.valueConverter.GetValue<T>(fieldName, textValue, defaultValue);
        }

        private TNaglowek Naglowek()
        {
            var naglowek = new TNaglowek()
            {
                KodFormularza = this.KodFormularza(),
                WariantFormularza = 20,
                CelZlozenia = this.CelZlozenia(),
            };
            // When P004 is absent, the month defaults to the previous calendar month, so January
            // gives 12. The year on the next line defaults to the year of that previous month.
            naglowek.Miesiac = Convert.ToSByte(this.GetValue<int>("P004", DateTime.Now.Month == 1 ? 12 : DateTime.Now.Month - 1));
            // The year is stored as text. When the method runs in January of year Y, a missing
            // P005 gives Y-1 to match the December default month; in any other month it gives Y.
            naglowek.Rok = this.GetValue<int>("P005", DateTime.Now.Month == 1 ? DateTime.Now.Year - 1 : DateTime.Now.Year).ToString();
            this.GetValue<string>("P006", "");
            return naglowek;
        }

        private DeklaracjaPodmiot1 Podmiot1()
        {
            var podmiot1 = new DeklaracjaPodmiot1();
            // P008 defaults to 1, which fills the non-natural-person identifier; 2 fills the
            // natural-person one; any other value returns the subject with Item left unset.
            int osobaNieFizyczna = this.GetValue<int>("P008", 1);
            if (osobaNieFizyczna == 1)
            {
                podmiot1.Item = this.IdentyfikatorOsobyNiefizycznej();
                return podmiot1;
            }
            else if (osobaNieFizyczna == 2)
            {
                podmiot1.Item = this.IdentyfikatorOsobyFizycznej();
                return podmiot1;
            }
            return podmiot1;
        }

        /// <summary>
        /// Copies the detailed positions from the dictionary. A decimal position is set only when
        /// its code is present, and setting its Specified flag alongside makes the serializer emit
        /// it; absent positions stay unspecified and are omitted.
        /// </summary>
        private PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            PozycjeSzczegolowe pozycje = new PozycjeSzczegolowe();
            decimal? value;
            value = this.GetValue<decimal?>("P010", null);
            if (value != null)
            {
                pozycje.P_10 = value.Value;
                pozycje.P_10Specified = true;
            }
            value = this.GetValue<decimal?>("P011", null);
            if (value != null)
            {
                pozycje.P_11 = value.Value;
                pozycje.P_11Specified = true;
            }
            value = this.GetValue<decimal?>("P012", null);
            if (value != null)
            {
                pozycje.P_12 = value.Value;
                pozycje.P_12Specified = true;
            }
            value = this.GetValue<decimal?>("P013", null);
            if (value != null)
            {
                pozycje.P_13 = value.Value;
                pozycje.P_13Specified = true;
            }
            value = this.GetValue<decimal?>("P014", null);
            if (value != null)
            {
                pozycje.P_14 = value.Value;
                pozycje.P_14Specified = true;
            }
            value = this.GetValue<decimal?>("P015", null);
            if (value != null)
            {
                pozycje.P_15 = value.Value;
                pozycje.P_15Specified = true;
            }
            value = this.GetValue<decimal?>("P016", null);
            if (value != null)
            {
                pozycje.P_16 = value.Value;
                pozycje.P_16Specified = true;
            }
            value = this.GetValue<decimal?>("P017", null);
            if (value != null)
            {
                pozycje.P_17 = value.Value;
                pozycje.P_17Specified = true;
            }
            value = this.GetValue<decimal?>("P018", null);
            if (value != null)
            {
                pozycje.P_18 = value.Value;
                pozycje.P_18Specified = true;
            }
            value = this.GetValue<decimal?>("P019", null);
            if (value != null)
            {
                pozycje.P_19 = value.Value;
                pozycje.P_19Specified = true;
            }
            value = this.GetValue<decimal?>("P020", null);
            if (value != null)
            {
                pozycje.P_20 = value.Value;
                pozycje.P_20Specified = true;
            }
            value = this.GetValue<decimal?>("P021", null);
            if (value != null)
            {
                pozycje.P_21 = value.Value;
                pozycje.P_21Specified = true;
            }
            value = this.GetValue<decimal?>("P022", null);
            if (value != null)
            {
                pozycje.P_22 = value.Value;
                pozycje.P_22Specified = true;
            }
            value = this.GetValue<decimal?>("P023", null);
            if (value != null)
            {
                pozycje.P_23 = value.Value;
                pozycje.P_23Specified = true;
            }
            value = this.GetValue<decimal?>("P024", null);
            if (value != null)
            {
                pozycje.P_24 = value.Value;
                pozycje.P_24Specified = true;
            }
            value = this.GetValue<decimal?>("P025", null);
            if (value != null)
            {
                pozycje.P_25 = value.Value;
                pozycje.P_25Specified = true;
            }
            value = this.GetValue<decimal?>("P026", null);
            if (value != null)
            {
                pozycje.P_26 = value.Value;
                pozycje.P_26Specified = true;
            }
            value = this.GetValue<decimal?>("P027", null);
            if (value != null)
            {
                pozycje.P_27 = value.Value;
                pozycje.P_27Specified = true;
            }
            value = this.GetValue<decimal?>("P028", null);
            if (value != null)
            {
                pozycje.P_28 = value.Value;
                pozycje.P_28Specified = true;
            }
            value = this.GetValue<decimal?>("P029", null);
            if (value != null)
            {
                pozycje.P_29 = value.Value;
                pozycje.P_29Specified = true;
            }
            value = this.GetValue<decimal?>("P030", null);
            if (value != null)
            {
                pozycje.P_30 = value.Value;
                pozycje.P_30Specified = true;
            }
            value = this.GetValue<decimal?>("P031", null);
            if (value != null)
            {
                pozycje.P_31 = value.Value;
                pozycje.P_31Specified = true;
            }
            value = this.GetValue<decimal?>("P032", null);
            if (value != null)
            {
                pozycje.P_32 = value.Value;
                pozycje.P_32Specified = true;
            }
            value = this.GetValue<decimal?>("P033", null);
            if (value != null)
            {
                pozycje.P_33 = value.Value;
                pozycje.P_33Specified = true;
            }
            value = this.GetValue<decimal?>("P034", null);
            if (value != null)
            {
                pozycje.P_34 = value.Value;
                pozycje.P_34Specified = true;
            }
            value = this.GetValue<decimal?>("P035", null);
            if (value != null)
            {
                pozycje.P_35 = value.Value;
                pozycje.P_35Specified = true;
            }
            value = this.GetValue<decimal?>("P036", null);
            if (value != null)
            {
                pozycje.P_36 = value.Value;
                pozycje.P_36Specified = true;
            }
            value = this.GetValue<decimal?>("P037", null);
            if (value != null)
            {
                pozycje.P_37 = value.Value;
                pozycje.P_37Specified = true;
            }
            value = this.GetValue<decimal?>("P038", null);
            if (value != null)
            {
                pozycje.P_38 = value.Value;
                pozycje.P_38Specified = true;
            }
            value = this.GetValue<decimal?>("P039", null);
            if (value != null)
            {
                pozycje.P_39 = value.Value;
                pozycje.P_39Specified = true;
            }
            value = this.GetValue<decimal?>("P040", null);
            if (value != null)
            {
                pozycje.P_40 = value.Value;
                pozycje.P_40Specified = true;
            }
            value = this.GetValue<decimal?>("P041", null);
            if (value != null)
            {
                pozycje.P_41 = value.Value;
            }
            value = this.GetValue<decimal?>("P042", null);
            if (value != null)
            {
                pozycje.P_42 = value.Value;
                pozycje.P_42Specified = true;
            }
            value = this.GetValue<decimal?>("P043", null);
            if (value != null)
            {
                pozycje.P_43 = value.Value;
                pozycje.P_43Specified = true;
            }
            value = this.GetValue<decimal?>("P044", null);
            if (value != null)
            {
                pozycje.P_44 = value.Value;
                pozycje.P_44Specified = true;
            }
            value = this.GetValue<decimal?>("P045", null);
            if (value != null)
            {
                pozycje.P_45 = value.Value;
                pozycje.P_45Specified = true;
            }
            value = this.GetValue<decimal?>("P046", null);
            if (value != null)
            {
                pozycje.P_46 = value.Value;
                pozycje.P_46Specified = true;
            }
            value = this.GetValue<decimal?>("P047", null);
            if (value != null)
            {
                pozycje.P_47 = value.Value;
                pozycje.P_47Specified = true;
            }
            value = this.GetValue<decimal?>("P048", null);
            if (value != null)
            {
                pozycje.P_48 = value.Value;
                pozycje.P_48Specified = true;
            }
            value = this.GetValue<decimal?>("P049", null);
            if (value != null)
            {
                pozycje.P_49 = value.Value;
                pozycje.P_49Specified = true;
            }
            value = this.GetValue<decimal?>("P050", null);
            if (value != null)
            {
                pozycje.P_50 = value.Value;
                pozycje.P_50Specified = true;
            }
            value = this.GetValue<decimal?>("P051", null);
            if (value != null)
            {
                pozycje.P_51 = value.Value;
                pozycje.P_51Specified = true;
            }
            value = this.GetValue<decimal?>("P052", null);
            if (value != null)
            {
                pozycje.P_52 = value.Value;
                pozycje.P_52Specified = true;
            }
            value = this.GetValue<decimal?>("P053", null);
            if (value != null)
            {
                pozycje.P_53 = value.Value;
                pozycje.P_53Specified = true;
            }
            value = this.GetValue<decimal?>("P054", null);
            if (value != null)
            {
                pozycje.P_54 = value.Value;
            }
            value = this.GetValue<decimal?>("P055", null);
            if (value != null)
            {
                pozycje.P_55 = value.Value;
                pozycje.P_55Specified = true;
            }
            value = this.GetValue<decimal?>("P056", null);
            if (value != null)
            {
                pozycje.P_56 = value.Value;
                pozycje.P_56Specified = true;
            }
            value = this.GetValue<decimal?>("P057", null);
            if (value != null)
            {
                pozycje.P_57 = value.Value;
                pozycje.P_57Specified = true;
            }
            // Reused for every integer flag below; each flag is read as int? so a missing code can
            // be told apart from a zero.
            int? intValue;
            // P058 to P061 and P068 are choice elements, so they are collected in two parallel
            // lists; adding a name and its value together keeps both lists aligned index by index.
            List<ItemsChoiceType> itemsElementName = new List<ItemsChoiceType>();
            List<object> items = new List<object>();
            // Each present code among P058, P059, P060 and P061 is appended in this order, so the
            // lists may hold several of them at this point.
            value = this.GetValue<decimal?>("P058", null);
            if (value != null)
            {
                itemsElementName.Add(ItemsChoiceType.P_58);
                items.Add(value.Value);
            }
            value = this.GetValue<decimal?>("P059", null);
            if (value != null)
            {
                itemsElementName.Add(ItemsChoiceType.P_59);
                items.Add(value.Value);
            }
            value = this.GetValue<decimal?>("P060", null);
            if (value != null)
            {
                itemsElementName.Add(ItemsChoiceType.P_60);
                items.Add(value.Value);
            }
            value = this.GetValue<decimal?>("P061", null);
            if (value != null)
            {
                itemsElementName.Add(ItemsChoiceType.P_61);
                items.Add(value.Value);
            }
            value = this.GetValue<decimal?>("P062", null);
            if (value != null)
            {
                pozycje.P_62 = value.Value;
                pozycje.P_62Specified = true;
            }
            // For P063 to P067 and P069 only the value 1 is accepted; a missing code, 0, 2 or any
            // other number leaves the position unspecified, so P063 = "0" is simply not emitted.
            intValue = this.GetValue<int?>("P063", null);
            if (intValue != null && intValue.Value >= 1 && intValue.Value <= 1)
            {
                pozycje.P_63 = Convert.ToSByte(intValue.Value);
                pozycje.P_63Specified = true;
            }
            else
            {
                pozycje.P_63Specified = false;
            }
            intValue = this.GetValue<int?>("P064", null);
            if (intValue != null && intValue.Value >= 1 && intValue.Value <= 1)
            {
                pozycje.P_64 = Convert.ToSByte(intValue.Value);
                pozycje.P_64Specified = true;
            }
            else
            {
                pozycje.P_64Specified = false;
            }
            intValue = this.GetValue<int?>("P065", null);
            if (intValue != null && intValue.Value >= 1 && intValue.Value <= 1)
            {
                pozycje.P_65 = Convert.ToSByte(intValue.Value);
                pozycje.P_65Specified = true;
            }
            else
            {
                pozycje.P_65Specified = false;
            }
            intValue = this.GetValue<int?>("P066", null);
            if (intValue != null && intValue.Value >= 1 && intValue.Value <= 1)
            {
                pozycje.P_66 = Convert.ToSByte(intValue.Value);
                pozycje.P_66Specified = true;
            }
            else
            {
                pozycje.P_66Specified = false;
            }
            intValue = this.GetValue<int?>("P067", null);
            if (intValue != null && intValue.Value >= 1 && intValue.Value <= 1)
            {
                pozycje.P_67 = Convert.ToSByte(intValue.Value);
                pozycje.P_67Specified = true;
            }
            else
            {
                pozycje.P_67Specified = false;
            }
            // P068 has no range check and is stored as an sbyte in the choice lists;
            // Convert.ToSByte throws OverflowException for values outside -128 to 127.
            intValue = this.GetValue<int?>("P068", null);
            if (intValue != null)
            {
                itemsElementName.Add(ItemsChoiceType.P_68);
                items.Add(Convert.ToSByte(intValue.Value));
            }
            intValue = this.GetValue<int?>("P069", null);
            if (intValue != null && intValue.Value >= 1 && intValue.Value <= 1)
            {
                pozycje.P_69 = Convert.ToSByte(intValue.Value);
                pozycje.P_69Specified = true;
            }
            else
            {
                pozycje.P_69Specified = false;
            }
            // P070 accepts 1 or 2; anything else, or no value, leaves it unspecified.
            intValue = this.GetValue<int?>("P070", null);
            if (intValue != null && intValue.Value >= 1 && intValue.Value <= 2)
            {
                pozycje.P_70 = Convert.ToSByte(intValue.Value);
                pozycje.P_70Specified = true;
            }
            else
            {
                pozycje.P_70Specified = false;
            }
            // P073 and P074 are copied as text, with null when the code is missing.
            pozycje.P_73 = this.GetValue<string>("P073", null);
            pozycje.P_74 = this.GetValue<string>("P074", null);
            // P_75 falls back to today's date without a time part and is always marked as
            // specified, so the date is emitted on every declaration.
            pozycje.P_75 = this.GetValue<DateTime>("P075", DateTime.Now.Date);
            pozycje.P_75Specified = true;
            // The choice arrays are assigned only when at least one choice code was present;
            // otherwise they keep whatever the new object starts with.
            if (itemsElementName.Count > 0)
            {
                pozycje.ItemsElementName = itemsElementName.ToArray();
                pozycje.Items = items.ToArray();
            }
            return pozycje;
        }

        /// <summary>
        /// Natural-person subject: NIP comes from P001, and P009_1 and P009_2 fill the two name
        /// properties.
        /// </summary>
        private TIdentyfikatorOsobyFizycznej IdentyfikatorOsobyFizycznej()
        {
            var podmiot = new TIdentyfikatorOsobyFizycznej() {
                NIP = this.GetValue<string>("P001"),
                Nazwisko = this.GetValue<string>("P009_1"),
                ImiePierwsze = this.GetValue<string>("P009_2"),
            };
            return podmiot;
        }

        /// <summary>
        /// Non-natural-person subject: PelnaNazwa starts from P009 and is replaced by P009_1
        /// whenever that code has text. For example, P009 = "X" with P009_1 empty keeps "X".
        /// </summary>
        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            var podmiot = new TIdentyfikatorOsobyNiefizycznej();
            podmiot.NIP = this.GetValue<string>("P001");
            podmiot.PelnaNazwa = this.GetValue<string>("P009");
            string nazwisko = this.GetValue<string>("P009_1");
            if (!string.IsNullOrEmpty(nazwisko))
            {
                podmiot.PelnaNazwa = nazwisko;
            }
            return podmiot;
        }

        /// <summary>
        /// P007 defaults to 1. Convert.ToSByte throws OverflowException for codes outside -128 to
        /// 127; the empty catch swallows it, leaving Value at whatever the new object holds.
        /// </summary>
        private TNaglowekCelZlozenia CelZlozenia()
        {
            var celZłożenia = new TNaglowekCelZlozenia();
            var kod = this.GetValue<int>("P007", 1);
            try
            {
                celZłożenia.Value = Convert.ToSByte(kod);
            }
            catch { }
            return celZłożenia;
        }

        /// <summary>
        /// Returns a form-code element with no properties set by this code.
        /// </summary>
        private TNaglowekKodFormularza KodFormularza()
        {
            return new TNaglowekKodFormularza();
        }

        /// <summary>
        /// Builds the attachment from a fixed header and the PZ1013 text; Construct calls it only
        /// after checking that PZ1013 is not empty.
        /// </summary>
        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            var datas = new Zalacznik_ORDZU();
            datas.Naglowek = this.NaglowekORDZU();
            datas.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
            datas.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();
            datas.PozycjeSzczegolowe.P_13.Value = this.GetValue<string>("PZ1013");
            return datas;
        }

        /// <summary>
        /// Attachment header with variant 3; its form-code element is created with no properties
        /// set.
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
        /// Recomputes the totals from the entered positions. Order matters: P_41 and P_51 feed
        /// P_54, P_55 and P_56; P_56 caps P_57; P_57 decides the P_61 choice; and P_62 is the
        /// remainder of P_56 after P_57.
        /// </summary>
        private void SumUpFields(Deklaracja declaration)
        {
            PozycjeSzczegolowe pozycje = declaration.PozycjeSzczegolowe;
            if (pozycje != null)
            {
                // Unspecified positions count as zero, so the sums below work when only some
                // positions were entered.
                decimal P_10 = pozycje.P_10Specified ? pozycje.P_10 : 0M;
                decimal P_11 = pozycje.P_11Specified ? pozycje.P_11 : 0M;
                decimal P_13 = pozycje.P_13Specified ? pozycje.P_13 : 0M;
                decimal P_15 = pozycje.P_15Specified ? pozycje.P_15 : 0M;
                decimal P_16 = pozycje.P_16Specified ? pozycje.P_16 : 0M;
                decimal P_17 = pozycje.P_17Specified ? pozycje.P_17 : 0M;
                decimal P_18 = pozycje.P_18Specified ? pozycje.P_18 : 0M;
                decimal P_19 = pozycje.P_19Specified ? pozycje.P_19 : 0M;
                decimal P_20 = pozycje.P_20Specified ? pozycje.P_20 : 0M;
                decimal P_21 = pozycje.P_21Specified ? pozycje.P_21 : 0M;
                decimal P_22 = pozycje.P_22Specified ? pozycje.P_22 : 0M;
                decimal P_23 = pozycje.P_23Specified ? pozycje.P_23 : 0M;
                decimal P_24 = pozycje.P_24Specified ? pozycje.P_24 : 0M;
                decimal P_25 = pozycje.P_25Specified ? pozycje.P_25 : 0M;
                decimal P_26 = pozycje.P_26Specified ? pozycje.P_26 : 0M;
                decimal P_27 = pozycje.P_27Specified ? pozycje.P_27 : 0M;
                decimal P_28 = pozycje.P_28Specified ? pozycje.P_28 : 0M;
                decimal P_29 = pozycje.P_29Specified ? pozycje.P_29 : 0M;
                decimal P_30 = pozycje.P_30Specified ? pozycje.P_30 : 0M;
                decimal P_31 = pozycje.P_31Specified ? pozycje.P_31 : 0M;
                decimal P_32 = pozycje.P_32Specified ? pozycje.P_32 : 0M;
                decimal P_33 = pozycje.P_33Specified ? pozycje.P_33 : 0M;
                decimal P_34 = pozycje.P_34Specified ? pozycje.P_34 : 0M;
                decimal P_35 = pozycje.P_35Specified ? pozycje.P_35 : 0M;
                decimal P_36 = pozycje.P_36Specified ? pozycje.P_36 : 0M;
                decimal P_37 = pozycje.P_37Specified ? pozycje.P_37 : 0M;
                decimal P_38 = pozycje.P_38Specified ? pozycje.P_38 : 0M;
                decimal P_39 = pozycje.P_39Specified ? pozycje.P_39 : 0M;
                decimal P_42 = pozycje.P_42Specified ? pozycje.P_42 : 0M;
                decimal P_44 = pozycje.P_44Specified ? pozycje.P_44 : 0M;
                decimal P_46 = pozycje.P_46Specified ? pozycje.P_46 : 0M;
                decimal P_47 = pozycje.P_47Specified ? pozycje.P_47 : 0M;
                decimal P_48 = pozycje.P_48Specified ? pozycje.P_48 : 0M;
                decimal P_49 = pozycje.P_49Specified ? pozycje.P_49 : 0M;
                decimal P_50 = pozycje.P_50Specified ? pozycje.P_50 : 0M;
                decimal P_52 = pozycje.P_52Specified ? pozycje.P_52 : 0M;
                decimal P_53 = pozycje.P_53Specified ? pozycje.P_53 : 0M;
                decimal P_55 = pozycje.P_55Specified ? pozycje.P_55 : 0M;
                decimal P_57 = pozycje.P_57Specified ? pozycje.P_57 : 0M;

                // Wyliczanie P_40
                decimal P_40 = P_10 + P_11 + P_13 + P_15 + P_17 + P_19 + P_21 + P_22 + P_23 + P_25 + P_27 + P_29 + P_31 + P_32 + P_34;
                // P_40 is written and marked specified on every run, so any value read from P040
                // is replaced.
                pozycje.P_40 = P_40;
                pozycje.P_40Specified = true;

                // Wyliczanie P_41
                decimal P_41 = P_16 + P_18 + P_20 + P_24 + P_26 + P_28 + P_30 + P_33 + P_35 + P_36 + P_37 - P_38 - P_39;
                // P_41 can go negative because P_38 and P_39 are subtracted; for example, 100 in
                // P_16 with 150 in P_38 gives -50.
                pozycje.P_41 = P_41;

                // Wyliczanie P_51
                decimal P_51 = 0M;
                // The zero initializer is replaced at once; P_51 is the sum of the seven listed
                // positions and is always marked specified.
                P_51 = P_42 + P_44 + P_46 + P_47 + P_48 + P_49 + P_50;
                pozycje.P_51 = P_51;
                pozycje.P_51Specified = true;

                //Wyliczanie P_54
                decimal P_54 = Math.Max(P_41 - P_51 - P_52 - P_53, 0);
                // Floored at zero. With P_41 = 1000, P_51 = 300 and P_52 = P_53 = 0 this gives
                // 700; with P_41 = 200 and P_51 = 500 it gives 0.
                pozycje.P_54 = P_54;

                //Jesli P_51 nie da sie pomniejszyc ceilingiem na P41 to wytracamy nadplate z poprzedniego okresu
                if (P_41 - P_51 > 0 || P_55 < 0)
                {
                    // P_55 survives only when P_51 is at least P_41 and P_55 is not negative.
                    // Otherwise it is dropped from the output, and the local is zeroed so that the
                    // P_56 step below ignores it.
                    P_55 = 0M;
                    pozycje.P_55Specified = false;
                }

                //Wyliczanie P_56
                decimal P_56 = 0;
                // P_56 is non-zero only when P_51 is at least P_41. For example, P_51 = 500, P_41
                // = 200 and P_55 = 100 give 500 - 200 + 100 = 400; if P_41 exceeds P_51, P_56
                // stays 0.
                if (P_51 - P_41 >= 0)
                {
                    P_56 = P_51 - P_41 + P_55;
                }
                pozycje.P_56 = P_56;
                pozycje.P_56Specified = true;

                //Wypelnianie nadplaty przeniesionej do kolejnego okresu
                if (P_56 > 0)
                {
                    // A positive P_57 is capped at P_56, so an entered 600 becomes 400 in the
                    // example above. A zero or negative P_57 is left as read, and when P_56 is not
                    // positive, P_57 is cleared entirely.
                    if (P_57 > 0)
                    {
                        P_57 = Math.Min(P_57, P_56);
                        pozycje.P_57 = P_57;
                        pozycje.P_57Specified = true;
                    }
                }
                else
                {
                    P_57 = 0;
                    pozycje.P_57Specified = false;
                }

                //Wyliczanie wartosci zwracanych (P_58, P_59 lub P_60). Wartosc zwracana nie jest przenoszona do kolejnego okresu
                List<ItemsChoiceType> itemsElementName = new List<ItemsChoiceType>();
                // The choice lists are rebuilt from scratch, but the earlier values are read from
                // pozycje's current arrays first, before the arrays are replaced below.
                List<object> items = new List<object>();
                // Each lookup returns null when the code is absent from the current choice arrays
                // or its value cannot be read as a number.
                decimal? P_58 = this.GetItemValue<ItemsChoiceType>(ItemsChoiceType.P_58, pozycje.ItemsElementName, pozycje.Items);
                decimal? P_59 = this.GetItemValue<ItemsChoiceType>(ItemsChoiceType.P_59, pozycje.ItemsElementName, pozycje.Items);
                decimal? P_60 = this.GetItemValue<ItemsChoiceType>(ItemsChoiceType.P_60, pozycje.ItemsElementName, pozycje.Items);
                decimal? P_61 = this.GetItemValue<ItemsChoiceType>(ItemsChoiceType.P_61, pozycje.ItemsElementName, pozycje.Items);

                // Only one return choice is kept, in the priority P_58, then P_59, then P_60, then
                // P_61; any others that were present are dropped. P_58 is always paired with P_68
                // set to 1.
                if (P_58 != null)
                {
                    itemsElementName.Add(ItemsChoiceType.P_58);
                    items.Add(P_58.Value);
                    itemsElementName.Add(ItemsChoiceType.P_68);
                    items.Add((sbyte)1);
                }
                else if (P_59 != null)
                {
                    itemsElementName.Add(ItemsChoiceType.P_59);
                    items.Add(P_59.Value);

                    // With P_59, an existing P_68 is kept, truncated from decimal to sbyte, and 1
                    // is used when there was none.
                    decimal? P_68 = this.GetItemValue<ItemsChoiceType>(ItemsChoiceType.P_68, pozycje.ItemsElementName, pozycje.Items);
                    itemsElementName.Add(ItemsChoiceType.P_68);
                    items.Add((sbyte) (P_68 != null ? P_68.GetValueOrDefault() : 1M));
                }
                else if (P_60 != null)
                {
                    itemsElementName.Add(ItemsChoiceType.P_60);
                    items.Add(P_60.Value);
                }
                else if ((P_57 - (P_58 != null ? P_58.GetValueOrDefault() : 0M) - (P_59 != null ? P_59.GetValueOrDefault() : 0M) - (P_60 != null ? P_60.GetValueOrDefault() : 0M)) > 0M)
                {
                    // This branch runs only when P_58, P_59 and P_60 are all null, so the test
                    // reduces to P_57 > 0. P_61 then takes the capped P_57 rather than the P_61
                    // value read earlier.
                    itemsElementName.Add(ItemsChoiceType.P_61);
                    items.Add(pozycje.P_57);
                }

                // When no choice was chosen, both arrays are set to null so that no choice
                // elements are serialized.
                if (itemsElementName.Count > 0)
                {
                    pozycje.ItemsElementName = itemsElementName.ToArray();
                    pozycje.Items = items.ToArray();
                }
                else
                {
                    pozycje.ItemsElementName = null;
                    pozycje.Items = null;
                }

                decimal P_62 = 0;
                // P_62 is what remains of P_56 after the amount carried to P_57; for example, 400
                // - 400 = 0 and 400 - 150 = 250. It is always marked specified.
                P_62 = P_56 - P_57;
                pozycje.P_62 = P_62;
                pozycje.P_62Specified = true;
            }
        }

        /// <summary>
        /// Finds the value paired with itemToFind in two parallel arrays and returns it as a
        /// decimal, or null when it cannot.
        /// </summary>
        private decimal? GetItemValue<T>(T itemToFind, T[] items, object[] itemValues)
        {
            decimal? itemValue = null;
            // The arrays must be non-empty and equal in length; otherwise there is no reliable
            // pairing and the result is null.
            if (items != null && items.Length > 0 && itemValues != null && itemValues.Length == items.Length)
            {
                int indexOfItem = -1;
                // Linear search that stops at the first match, so a duplicate name resolves to its
                // earliest value.
                for (int i = 0; i < items.Length; i++)
                {
                    if (items[i].Equals(itemToFind))
                    {
                        indexOfItem = i;
                        break;
                    }
                }
                if (indexOfItem >= 0)
                {
                    object value = itemValues[indexOfItem];
                    // Strings are parsed with decimal.TryParse under the current culture, decimals
                    // are returned directly, and sbytes are widened. A failed parse or any other
                    // value type yields null.
                    if (value is string)
                    {
                        string stringValue = itemValues[indexOfItem] as string;
                        decimal parsedValue;
                        if (stringValue != null && decimal.TryParse(stringValue, out parsedValue))
                        {
                            itemValue = parsedValue;
                        }
                    }
                    else if (value is decimal)
                    {
                        itemValue = (decimal)value;
                    }
                    else if (value is sbyte)
                    {
                        itemValue = (sbyte)value;
                    }
                }
            }
            return itemValue;
        }
    }
}
