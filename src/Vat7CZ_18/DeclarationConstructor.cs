/*
 * Turns a dictionary of raw form field strings, keyed by codes such as "P010", into a Deklaracja
 * object graph, recalculates its derived positions and serialises it to an XmlDocument. Construct
 * stores the dictionary in a field and then fills the header, the subject, the detailed positions
 * and an optional Zalacznik_ORDZU attachment. Each value is read through GetValue, which passes
 * the raw string and its field code to the value converter for typing and defaults. Both public
 * entry points finish in the private SumUpFields. It overwrites totals such as P_40, P_41, P_51,
 * P_54, P_56 and P_62, rebuilds the P_58 to P_70 choice list and may add the Wniosek_VATZZ or
 * Wniosek_VATZT attachments.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using eDeklaracje.TaxDeclarationFormContracts;
using System.Xml;
using System.Xml.Serialization;
using System.IO;

namespace eDeklaracje.TaxDeclarationForms.Vat7CZ_18
{
    /// <summary>
    /// An instance keeps the dictionary from its last Construct call, and every field helper reads
    /// that dictionary, so Construct has to set it before any helper runs.
    /// </summary>
    class DeclarationConstructor
    {
        /// <summary>
        /// Turns raw field strings into typed values by rules tied to the form type given to the
        /// constructor; both GetValue overloads go through it.
        /// </summary>
        private ValueDataTypeConverter valueConverter;
        /// <summary>
        /// Null until Construct assigns it; a GetValue call before that would throw
        /// NullReferenceException from TryGetValue.
        /// </summary>
        private Dictionary<string, string> taxDeclarationFields;
        /// <summary>
        /// Converts Deklaracja to XmlDocument and back; the public SumUpFields uses both
        /// directions.
        /// </summary>
        private XmlCreator<Deklaracja> xmlCreator;
        
        /// <summary>
        /// The form type only configures the value converter; the field dictionary arrives later,
        /// through Construct.
        /// </summary>
        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            this.valueConverter = new ValueDataTypeConverter(formType);
            this.xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        /// <summary>
        /// Wypelnia deklaracje danymi pobranymi z systemu obsługi klienta
        /// oraz danymi z formatki.
        /// </summary>
        /// <returns></returns>
        public System.Xml.XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            // Stored first because Naglowek, Podmiot1, PozycjeSzczegolowe and WypelnijOrdZu all
            // read fields through GetValue.
            this.taxDeclarationFields = taxDeclarationFields;
            Deklaracja declaration = new Deklaracja();
            declaration.Naglowek = this.Naglowek();
            declaration.Podmiot1 = this.Podmiot1();
            declaration.Pouczenia = 1;
            declaration.PozycjeSzczegolowe = this.PozycjeSzczegolowe();

            // Zalacznik_ORDZU is added only when CelZlozenia holds 2 and PZ1013 has non-empty
            // text. With the default 1 from P007, or with an empty PZ1013, no attachments object
            // is created here, although SumUpFields may still create one.
            if (declaration.Naglowek.CelZlozenia.Value == 2 && 
                !string.IsNullOrEmpty(GetValue<string>("PZ1013")))
            {
                declaration.Zalaczniki = new DeklaracjaZalaczniki();
                declaration.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();
            }

            // Recalculation runs after all input is copied, so computed totals replace any values
            // typed for them; for example, a P040 entered on the form is overwritten by the
            // computed sum.
            this.SumUpFields(declaration);
            return xmlCreator.Create(declaration);
        }

        /// <summary>
        /// Przepisuje dane z deklaracji w wybranych polach do innych wybranych pól
        /// deklaracji celem ich zsumowania
        /// </summary>
        /// <param name="xmlDeclaration"></param>
        public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
        {
            // Round trip of deserialise, recompute and serialise. This path never reads
            // taxDeclarationFields, so it works on an instance where Construct was never called.
            Deklaracja declaration = this.xmlCreator.Create(xmlDeclaration);
            this.SumUpFields(declaration);
            return this.xmlCreator.Create(declaration);
        }

        /// <summary>
        /// Pobiera wartość danego pola z pola formatki o podanej nazwie
        /// poprzez ValueConverter, który dokonuje odpowiedniej konwersji
        /// na podstawie definicji pola
        /// </summary>
        /// <typeparam name="T">Typ wartości zwróconej z formatki</typeparam>
        /// <param name="fieldName">Nazwa pola formatki</param>
        /// <returns></returns>
        private T GetValue<T>(string fieldName)
        {
            string strValue = null;
            // A missing key leaves strValue null, and the converter then decides the result for an
            // absent field.
            taxDeclarationFields.TryGetValue(fieldName, out strValue);
            return this.valueConverter.GetValue<T>(fieldName, strValue);
        }
        /// <summary>
        /// Same lookup as above, but the converter also receives the caller's fallback, such as the
        /// previous month or today's date; which of the two wins is decided inside the converter.
        /// </summary>
        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string strValue = null;
            taxDeclarationFields.TryGetValue(fieldName, out strValue);
            return this.valueConverter.GetValue<T>(fieldName, strValue, defaultValue);
        }
        
        private TNaglowek Naglowek()
        {
            // The form code and variant 18 are fixed; only CelZlozenia, month and year depend on
            // input fields.
            TNaglowek naglowek = new TNaglowek()
            {
                KodFormularza = this.KodFormularza(),
                WariantFormularza = 18,
                CelZlozenia = this.CelZlozenia()
            };
            // The default month is the previous calendar month: 12 when the current month is
            // January, 2 in March. Convert.ToSByte throws OverflowException if the converted value
            // lies outside -128 to 127.
            naglowek.Miesiac = Convert.ToSByte(GetValue<int>("P004",
                DateTime.Now.Month == 1 ? 12 : DateTime.Now.Month - 1));
            // The year defaults to the year of that previous month. Rok is serialised as gYear, so
            // the number is written as a plain year string.
            naglowek.Rok = GetValue<int>("P005", DateTime.Now.AddMonths(-1).Year).ToString();
            GetValue<string>("P006", "");
            return naglowek;
        }

        private DeklaracjaPodmiot1 Podmiot1()
        { 
            DeklaracjaPodmiot1 podmiot = new DeklaracjaPodmiot1();
            // P008 chooses the subject kind. 1, which is also the default when the field is
            // absent, fills the non-natural-person identifier, and 2 fills the natural-person one.
            // Any other number leaves Item unset.
            int P_8 = this.GetValue<int>("P008", 1);
            if(P_8 == 1)
            {
                podmiot.Item = this.IdentyfikatorOsobyNiefizycznej();
            }
            else if(P_8 == 2)
            {
                podmiot.Item = this.IdentyfikatorOsobyFizycznej();
            }
            return podmiot;
        }

        private PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            // Each field is copied only when the converter returns a value, and the matching
            // Specified flag tells XmlSerializer to write the element. An absent field is
            // therefore left out of the XML instead of being written as 0.
            PozycjeSzczegolowe pozycjeSzczegolowe = new PozycjeSzczegolowe();
            decimal? P_value = 0;

            P_value = this.GetValue<decimal?>("P010", null);
            if (P_value != null)
            {
                pozycjeSzczegolowe.P_10 = P_value.Value;
                pozycjeSzczegolowe.P_10Specified = true;
            }

            P_value = this.GetValue<decimal?>("P011", null);
            if (P_value != null)
            {
                pozycjeSzczegolowe.P_11 = P_value.Value;
                pozycjeSzczegolowe.P_11Specified = true;
            }

            P_value = this.GetValue<decimal?>("P012", null);
            if (P_value != null)
            {
                pozycjeSzczegolowe.P_12 = P_value.Value;
                pozycjeSzczegolowe.P_12Specified = true;
            }

            P_value = this.GetValue<decimal?>("P013", null);
            if (P_value != null)
            {
                pozycjeSzczegolowe.P_13 = P_value.Value;
                pozycjeSzczegolowe.P_13Specified = true;
            }

            P_value = this.GetValue<decimal?>("P014", null);
            if (P_value != null)
            {
                pozycjeSzczegolowe.P_14 = P_value.Value;
                pozycjeSzczegolowe.P_14Specified = true;
            }

            P_value = this.GetValue<decimal?>("P015", null);
            if (P_value != null)
            {
                pozycjeSzczegolowe.P_15 = P_value.Value;
                pozycjeSzczegolowe.P_15Specified = true;
            }

            P_value = this.GetValue<decimal?>("P016", null);
            if (P_value != null)
            {
                pozycjeSzczegolowe.P_16 = P_value.Value;
                pozycjeSzczegolowe.P_16Specified = true;
            }

            P_value = this.GetValue<decimal?>("P017", null);
            if (P_value != null)
            {
                pozycjeSzczegolowe.P_17 = P_value.Value;
                pozycjeSzczegolowe.P_17Specified = true;
            }

            P_value = this.GetValue<decimal?>("P018", null);
            if (P_value != null)
            {
                pozycjeSzczegolowe.P_18 = P_value.Value;
                pozycjeSzczegolowe.P_18Specified = true;
            }

            P_value = this.GetValue<decimal?>("P019", null);
            if (P_value != null)
            {
                pozycjeSzczegolowe.P_19 = P_value.Value;
                pozycjeSzczegolowe.P_19Specified = true;
            }

            P_value = this.GetValue<decimal?>("P020", null);
            if (P_value != null)
            {
                pozycjeSzczegolowe.P_20 = P_value.Value;
                pozycjeSzczegolowe.P_20Specified = true;
            }

            P_value = this.GetValue<decimal?>("P021", null);
            if (P_value != null)
            {
                pozycjeSzczegolowe.P_21 = P_value.Value;
                pozycjeSzczegolowe.P_21Specified = true;
            }

            P_value = this.GetValue<decimal?>("P022", null);
            if (P_value != null)
            {
                pozycjeSzczegolowe.P_22 = P_value.Value;
                pozycjeSzczegolowe.P_22Specified = true;
            }

            P_value = this.GetValue<decimal?>("P023", null);
            if (P_value != null)
            {
                pozycjeSzczegolowe.P_23 = P_value.Value;
                pozycjeSzczegolowe.P_23Specified = true;
            }

            P_value = this.GetValue<decimal?>("P024", null);
            if (P_value != null)
            {
                pozycjeSzczegolowe.P_24 = P_value.Value;
                pozycjeSzczegolowe.P_24Specified = true;
            }

            P_value = this.GetValue<decimal?>("P025", null);
            if (P_value != null)
            {
                pozycjeSzczegolowe.P_25 = P_value.Value;
                pozycjeSzczegolowe.P_25Specified = true;
            }

            P_value = this.GetValue<decimal?>("P026", null);
            if (P_value != null)
            {
                pozycjeSzczegolowe.P_26 = P_value.Value;
                pozycjeSzczegolowe.P_26Specified = true;
            }

            P_value = this.GetValue<decimal?>("P027", null);
            if (P_value != null)
            {
                pozycjeSzczegolowe.P_27 = P_value.Value;
                pozycjeSzczegolowe.P_27Specified = true;
            }

            P_value = this.GetValue<decimal?>("P028", null);
            if (P_value != null)
            {
                pozycjeSzczegolowe.P_28 = P_value.Value;
                pozycjeSzczegolowe.P_28Specified = true;
            }

            P_value = this.GetValue<decimal?>("P029", null);
            if (P_value != null)
            {
                pozycjeSzczegolowe.P_29 = P_value.Value;
                pozycjeSzczegolowe.P_29Specified = true;
            }

            P_value = this.GetValue<decimal?>("P030", null);
            if (P_value != null)
            {
                pozycjeSzczegolowe.P_30 = P_value.Value;
                pozycjeSzczegolowe.P_30Specified = true;
            }

            P_value = this.GetValue<decimal?>("P031", null);
            if (P_value != null)
            {
                pozycjeSzczegolowe.P_31 = P_value.Value;
                pozycjeSzczegolowe.P_31Specified = true;
            }

            P_value = this.GetValue<decimal?>("P032", null);
            if (P_value != null)
            {
                pozycjeSzczegolowe.P_32 = P_value.Value;
                pozycjeSzczegolowe.P_32Specified = true;
            }

            P_value = this.GetValue<decimal?>("P033", null);
            if (P_value != null)
            {
                pozycjeSzczegolowe.P_33 = P_value.Value;
                pozycjeSzczegolowe.P_33Specified = true;
            }

            P_value = this.GetValue<decimal?>("P034", null);
            if (P_value != null)
            {
                pozycjeSzczegolowe.P_34 = P_value.Value;
                pozycjeSzczegolowe.P_34Specified = true;
            }

            P_value = this.GetValue<decimal?>("P035", null);
            if (P_value != null)
            {
                pozycjeSzczegolowe.P_35 = P_value.Value;
                pozycjeSzczegolowe.P_35Specified = true;
            }

            P_value = this.GetValue<decimal?>("P036", null);
            if (P_value != null)
            {
                pozycjeSzczegolowe.P_36 = P_value.Value;
                pozycjeSzczegolowe.P_36Specified = true;
            }

            P_value = this.GetValue<decimal?>("P037", null);
            if (P_value != null)
            {
                pozycjeSzczegolowe.P_37 = P_value.Value;
                pozycjeSzczegolowe.P_37Specified = true;
            }

            P_value = this.GetValue<decimal?>("P038", null);
            if (P_value != null)
            {
                pozycjeSzczegolowe.P_38 = P_value.Value;
                pozycjeSzczegolowe.P_38Specified = true;
            }

            P_value = this.GetValue<decimal?>("P039", null);
            if (P_value != null)
            {
                pozycjeSzczegolowe.P_39 = P_value.Value;
                pozycjeSzczegolowe.P_39Specified = true;
            }

            P_value = this.GetValue<decimal?>("P040", null);
            if (P_value != null)
            {
                pozycjeSzczegolowe.P_40 = P_value.Value;
                pozycjeSzczegolowe.P_40Specified = true;
            }

            P_value = this.GetValue<decimal?>("P041", null);
            if (P_value != null)
            {
                pozycjeSzczegolowe.P_41 = P_value.Value;
            }

            P_value = this.GetValue<decimal?>("P042", null);
            if (P_value != null)
            {
                pozycjeSzczegolowe.P_42 = P_value.Value;
                pozycjeSzczegolowe.P_42Specified = true;
            }

            P_value = this.GetValue<decimal?>("P043", null);
            if (P_value != null)
            {
                pozycjeSzczegolowe.P_43 = P_value.Value;
                pozycjeSzczegolowe.P_43Specified = true;
            }

            P_value = this.GetValue<decimal?>("P044", null);
            if (P_value != null)
            {
                pozycjeSzczegolowe.P_44 = P_value.Value;
                pozycjeSzczegolowe.P_44Specified = true;
            }

            P_value = this.GetValue<decimal?>("P045", null);
            if (P_value != null)
            {
                pozycjeSzczegolowe.P_45 = P_value.Value;
                pozycjeSzczegolowe.P_45Specified = true;
            }

            P_value = this.GetValue<decimal?>("P046", null);
            if (P_value != null)
            {
                pozycjeSzczegolowe.P_46 = P_value.Value;
                pozycjeSzczegolowe.P_46Specified = true;
            }

            P_value = this.GetValue<decimal?>("P047", null);
            if (P_value != null)
            {
                pozycjeSzczegolowe.P_47 = P_value.Value;
                pozycjeSzczegolowe.P_47Specified = true;
            }

            P_value = this.GetValue<decimal?>("P048", null);
            if (P_value != null)
            {
                pozycjeSzczegolowe.P_48 = P_value.Value;
                pozycjeSzczegolowe.P_48Specified = true;
            }

            P_value = this.GetValue<decimal?>("P049", null);
            if (P_value != null)
            {
                pozycjeSzczegolowe.P_49 = P_value.Value;
                pozycjeSzczegolowe.P_49Specified = true;
            }

            P_value = this.GetValue<decimal?>("P050", null);
            if (P_value != null)
            {
                pozycjeSzczegolowe.P_50 = P_value.Value;
                pozycjeSzczegolowe.P_50Specified = true;
            }

            P_value = this.GetValue<decimal?>("P051", null);
            if (P_value != null)
            {
                pozycjeSzczegolowe.P_51 = P_value.Value;
                pozycjeSzczegolowe.P_51Specified = true;
            }

            P_value = this.GetValue<decimal?>("P052", null);
            if (P_value != null)
            {
                pozycjeSzczegolowe.P_52 = P_value.Value;
                pozycjeSzczegolowe.P_52Specified = true;
            }

            P_value = this.GetValue<decimal?>("P053", null);
            if (P_value != null)
            {
                pozycjeSzczegolowe.P_53 = P_value.Value;
                pozycjeSzczegolowe.P_53Specified = true;
            }

            P_value = this.GetValue<decimal?>("P054", null);
            if (P_value != null)
            {
                pozycjeSzczegolowe.P_54 = P_value.Value;
                pozycjeSzczegolowe.P_54Specified = true;
            }

            P_value = this.GetValue<decimal?>("P055", null);
            if (P_value != null)
            {
                pozycjeSzczegolowe.P_55 = P_value.Value;
                pozycjeSzczegolowe.P_55Specified = true;
            }

            P_value = this.GetValue<decimal?>("P056", null);
            if (P_value != null)
            {
                pozycjeSzczegolowe.P_56 = P_value.Value;
                pozycjeSzczegolowe.P_56Specified = true;
            }

            P_value = this.GetValue<decimal?>("P057", null);
            if (P_value != null)
            {
                pozycjeSzczegolowe.P_57 = P_value.Value;
                pozycjeSzczegolowe.P_57Specified = true;
            }

            int? P_Integer;

            // P_58 to P_61, P_68 and P_70 form one choice sequence: items holds element names and
            // itemValues the values at the same indexes, so the two lists must always be appended
            // to in pairs.
            List<ItemsChoiceType> items = new List<ItemsChoiceType>();
            List<object> itemValues = new List<object>();

            // Entries are appended in field order, so the lists read, for example, [P_58, P_68]
            // when those two fields are filled; SumUpFields later rebuilds this sequence from
            // scratch.
            P_value = this.GetValue<decimal?>("P058", null);
            if (P_value != null)
            {
                items.Add(ItemsChoiceType.P_58);
                itemValues.Add(P_value.Value);
            }

            P_value = this.GetValue<decimal?>("P059", null);
            if (P_value != null)
            {
                items.Add(ItemsChoiceType.P_59);
                itemValues.Add(P_value.Value);
            }

            P_value = this.GetValue<decimal?>("P060", null);
            if (P_value != null)
            {
                items.Add(ItemsChoiceType.P_60);
                itemValues.Add(P_value.Value);
            }

            P_value = this.GetValue<decimal?>("P061", null);
            if (P_value != null)
            {
                items.Add(ItemsChoiceType.P_61);
                itemValues.Add(P_value.Value);
            }

            P_value = this.GetValue<decimal?>("P062", null);
            if (P_value != null)
            {
                pozycjeSzczegolowe.P_62 = P_value.Value;
                pozycjeSzczegolowe.P_62Specified = true;
            }

            P_Integer = this.GetValue<int?>("P063", null);
            // A range of 1 to 1 accepts only the value 1; 0, 2 or a missing field clear the flag
            // and drop the element. P064 to P067 below follow the same rule.
            if (P_Integer != null && P_Integer >= 1 && P_Integer <= 1)
            {
                pozycjeSzczegolowe.P_63 = Convert.ToSByte(P_Integer.Value);
                pozycjeSzczegolowe.P_63Specified = true;
            }
            else
                pozycjeSzczegolowe.P_63Specified = false;

            P_Integer = this.GetValue<int?>("P064", null);
            if (P_Integer != null && P_Integer >= 1 && P_Integer <= 1)
            {
                pozycjeSzczegolowe.P_64 = Convert.ToSByte(P_Integer.Value);
                pozycjeSzczegolowe.P_64Specified = true;
            }
            else
                pozycjeSzczegolowe.P_64Specified = false;

            P_Integer = this.GetValue<int?>("P065", null);
            if (P_Integer != null && P_Integer >= 1 && P_Integer <= 1)
            {
                pozycjeSzczegolowe.P_65 = Convert.ToSByte(P_Integer.Value);
                pozycjeSzczegolowe.P_65Specified = true;
            }
            else
                pozycjeSzczegolowe.P_65Specified = false;

            P_Integer = this.GetValue<int?>("P066", null);
            if (P_Integer != null && P_Integer >= 1 && P_Integer <= 1)
            {
                pozycjeSzczegolowe.P_66 = Convert.ToSByte(P_Integer.Value);
                pozycjeSzczegolowe.P_66Specified = true;
            }
            else
                pozycjeSzczegolowe.P_66Specified = false;

            P_Integer = this.GetValue<int?>("P067", null);
            if (P_Integer != null && P_Integer >= 1 && P_Integer <= 1)
            {
                pozycjeSzczegolowe.P_67 = Convert.ToSByte(P_Integer.Value);
                pozycjeSzczegolowe.P_67Specified = true;
            }
            else
                pozycjeSzczegolowe.P_67Specified = false;

            P_Integer = this.GetValue<int?>("P068", null);
            // P068 has no range check and is stored as sbyte; SumUpFields drops it unless P_58 is
            // present, and in that case forces it to 1.
            if (P_Integer != null)
            {
                items.Add(ItemsChoiceType.P_68);
                itemValues.Add(Convert.ToSByte(P_Integer.Value));
            }

            P_Integer = this.GetValue<int?>("P069", null);
            // P069 and P071 accept 1 or 2 and leave the element out otherwise. P_69 equal to 1
            // later makes SumUpFields add the Wniosek_VATZZ attachment.
            if (P_Integer != null && P_Integer >= 1 && P_Integer <= 2)
            {
                pozycjeSzczegolowe.P_69 = Convert.ToSByte(P_Integer.Value);
                pozycjeSzczegolowe.P_69Specified = true;
            }
            else
                pozycjeSzczegolowe.P_69Specified = false;

            P_value = this.GetValue<decimal?>("P070", null);
            if (P_value != null)
            {
                items.Add(ItemsChoiceType.P_70);
                // Stored as the string of the truncated integer, so 1.9 becomes "1"; GetItemValue
                // parses such strings back to decimal when SumUpFields reads them.
                itemValues.Add(((int)P_value.Value).ToString());
            }

            P_Integer = this.GetValue<int?>("P071", null);
            if (P_Integer != null && P_Integer >= 1 && P_Integer <= 2)
            {
                pozycjeSzczegolowe.P_71 = Convert.ToSByte(P_Integer.Value);
                pozycjeSzczegolowe.P_71Specified = true;
            }
            else
                pozycjeSzczegolowe.P_71Specified = false;

            // P074 and P075 stay null when absent, and XmlSerializer omits null strings. P_76
            // defaults to today's date with a zero time and is always marked present.
            pozycjeSzczegolowe.P_74 = GetValue<string>("P074", null);
            pozycjeSzczegolowe.P_75 = GetValue<string>("P075", null);
            pozycjeSzczegolowe.P_76 = GetValue<DateTime>("P076", DateTime.Now.Date);
            pozycjeSzczegolowe.P_76Specified = true;

            // The arrays are assigned only when some choice field was filled; otherwise they stay
            // as the new object left them.
            if (items.Count > 0)
            {
                pozycjeSzczegolowe.ItemsElementName = items.ToArray();
                pozycjeSzczegolowe.Items = itemValues.ToArray();
            }

            return pozycjeSzczegolowe;
        }

        /// <summary>
        /// No defaults are passed here, so an absent field reaches the converter as null. P009_1
        /// serves as the surname here, while for a non-natural person it overrides the full name.
        /// </summary>
        private TIdentyfikatorOsobyFizycznej2 IdentyfikatorOsobyFizycznej()
        {
            TIdentyfikatorOsobyFizycznej2 value = new TIdentyfikatorOsobyFizycznej2
            {
                NIP = GetValue<string>("P001"),
                Nazwisko = GetValue<string>("P009_1"),
                ImiePierwsze = GetValue<string>("P009_2"),
                DataUrodzenia = GetValue<DateTime>("P009_3")
            };
            return value;
        }

        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        { 
            TIdentyfikatorOsobyNiefizycznej identyfikatorOsobyNiefizycznej = new TIdentyfikatorOsobyNiefizycznej();
            identyfikatorOsobyNiefizycznej.NIP = this.GetValue<string>("P001");
            identyfikatorOsobyNiefizycznej.PelnaNazwa = this.GetValue<string>("P009");

            // A non-empty P009_1 replaces the full name taken from P009, so P009_1 wins whenever
            // both are filled.
            string val = GetValue<string>("P009_1");
            if (!string.IsNullOrEmpty(val))
            {
                identyfikatorOsobyNiefizycznej.PelnaNazwa = val;
            }
            return identyfikatorOsobyNiefizycznej;
        }

        private TNaglowekCelZlozenia CelZlozenia()
        { 
            TNaglowekCelZlozenia celZlozenia = new TNaglowekCelZlozenia();
            // P007 defaults to 1. A value outside the sbyte range makes Convert.ToSByte throw
            // OverflowException, which the empty catch absorbs, and Value then stays as the new
            // object had it. Construct adds Zalacznik_ORDZU only when this value equals 2.
            int P_7 = this.GetValue<int>("P007", 1);
            try
            {
                celZlozenia.Value = Convert.ToSByte(P_7);
            }
            catch { }
            return celZlozenia;
        }
        
        private TNaglowekKodFormularza KodFormularza()
        {
            // Returns a fresh object with its own default settings; no input field is read.
            return new TNaglowekKodFormularza();
        }

        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            Zalacznik_ORDZU orDZU = new Zalacznik_ORDZU();
            orDZU.Naglowek = NaglowekORDZU();
            orDZU.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
            orDZU.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();
            // PZ1013 is read again here; Construct calls this method only after checking that the
            // field is non-empty.
            orDZU.PozycjeSzczegolowe.P_13.Value = GetValue<string>("PZ1013");

            return orDZU;
        }

        private TNaglowek_ORDZU NaglowekORDZU()
        { 
            TNaglowek_ORDZU orDZU = new TNaglowek_ORDZU();
            orDZU.KodFormularza = new TNaglowek_ORDZUKodFormularza();
            // Fixed variant for the attachment header; the remaining header values are left as the
            // TNaglowek_ORDZU constructor sets them.
            orDZU.WariantFormularza = 3;

            return orDZU;
        }
        
        /// <summary>
        /// Recomputes derived positions in place, and the order matters. P_41 and P_51 feed P_54,
        /// P_55 and P_56. P_56 caps P_57, and P_57 picks P_61 and feeds P_62. The rebuilt choice
        /// list then decides the Wniosek_VATZT attachment. With PozycjeSzczegolowe null nothing is
        /// changed.
        /// </summary>
        private void SumUpFields(Deklaracja declaration)
        { 
            PozycjeSzczegolowe pozycje = declaration.PozycjeSzczegolowe;
            if (pozycje != null)
            {
                // Positions whose Specified flag is false count as 0, so a missing field never
                // stops a total from being computed.
                decimal P_10 = pozycje.P_10Specified ? pozycje.P_10 : 0;
                
                decimal P_11 = pozycje.P_11Specified ? pozycje.P_11 : 0;

                decimal P_13 = pozycje.P_13Specified ? pozycje.P_13 : 0;

                decimal P_15 = pozycje.P_15Specified ? pozycje.P_15 : 0;

                decimal P_16 = pozycje.P_16Specified ? pozycje.P_16 : 0;

                decimal P_17 = pozycje.P_17Specified ? pozycje.P_17 : 0;

                decimal P_18 = pozycje.P_18Specified ? pozycje.P_18 : 0;

                decimal P_19 = pozycje.P_19Specified ? pozycje.P_19 : 0;

                decimal P_20 = pozycje.P_20Specified ? pozycje.P_20 : 0;

                decimal P_21 = pozycje.P_21Specified ? pozycje.P_21 : 0;

                decimal P_22 = pozycje.P_22Specified ? pozycje.P_22 : 0;

                decimal P_23 = pozycje.P_23Specified ? pozycje.P_23 : 0;

                decimal P_24 = pozycje.P_24Specified ? pozycje.P_24 : 0;

                decimal P_25 = pozycje.P_25Specified ? pozycje.P_25 : 0;

                decimal P_26 = pozycje.P_26Specified ? pozycje.P_26 : 0;

                decimal P_27 = pozycje.P_27Specified ? pozycje.P_27 : 0;

                decimal P_28 = pozycje.P_28Specified ? pozycje.P_28 : 0;

                decimal P_29 = pozycje.P_29Specified ? pozycje.P_29 : 0;

                decimal P_30 = pozycje.P_30Specified ? pozycje.P_30 : 0;

                decimal P_31 = pozycje.P_31Specified ? pozycje.P_31 : 0;
                
                decimal P_32 = pozycje.P_32Specified ? pozycje.P_32 : 0;

                decimal P_33 = pozycje.P_33Specified ? pozycje.P_33 : 0;

                decimal P_34 = pozycje.P_34Specified ? pozycje.P_34 : 0;

                decimal P_35 = pozycje.P_35Specified ? pozycje.P_35 : 0;
                
                decimal P_36 = pozycje.P_36Specified ? pozycje.P_36 : 0;

                decimal P_37 = pozycje.P_37Specified ? pozycje.P_37 : 0;

                decimal P_38 = pozycje.P_38Specified ? pozycje.P_38 : 0;

                decimal P_39 = pozycje.P_39Specified ? pozycje.P_39 : 0;

                decimal P_42 = pozycje.P_42Specified ? pozycje.P_42 : 0;

                decimal P_44 = pozycje.P_44Specified ? pozycje.P_44 : 0;

                decimal P_46 = pozycje.P_46Specified ? pozycje.P_46 : 0;

                decimal P_47 = pozycje.P_47Specified ? pozycje.P_47 : 0;

                decimal P_48 = pozycje.P_48Specified ? pozycje.P_48 : 0;

                decimal P_49 = pozycje.P_49Specified ? pozycje.P_49 : 0;

                decimal P_50 = pozycje.P_50Specified ? pozycje.P_50 : 0;

                decimal P_52 = pozycje.P_52Specified ? pozycje.P_52 : 0;

                decimal P_53 = pozycje.P_53Specified ? pozycje.P_53 : 0;

                decimal P_55 = pozycje.P_55Specified ? pozycje.P_55 : 0;

                decimal P_57 = pozycje.P_57Specified ? pozycje.P_57 : 0;

                // Sums fifteen positions; P_12 and P_14 are not part of it. For example, P_10 =
                // 100 and P_15 = 50 with the rest absent gives P_40 = 150.
                decimal calculatedP40 = P_10 + P_11 + P_13 + P_15 + P_17 + P_19 + P_21 + P_22 + P_23
                                        + P_25 + P_27 + P_29 + P_31
                                        + P_32 + P_34;
                pozycje.P_40 = calculatedP40;
                pozycje.P_40Specified = true;

                // Adds eleven positions and subtracts P_38 and P_39, so the result can be
                // negative. For example, P_16 = 230 and P_38 = 30 give 200.
                decimal calculatedP41 = P_16 + P_18 + P_20 + P_24 + P_26 + P_28 + P_30 + P_33 + P_35 + P_36 + P_37
                                        - P_38 - P_39;
                pozycje.P_41 = calculatedP41;

                decimal calculatedP51 = 0;
                // Sums the seven positions P_42, P_44 and P_46 to P_50; the 0 on the previous line
                // is overwritten at once.
                calculatedP51 = P_42 + P_44 + P_46 + P_47 + P_48 + P_49 + P_50;
                pozycje.P_51 = calculatedP51;
                pozycje.P_51Specified = true;

                // The result is clamped at 0. With P_41 = 1000, P_51 = 300, P_52 = 100 and P_53 =
                // 0 it is 600; with P_51 = 1200 the raw value would be -300, which becomes 0.
                decimal calculatedP54 = Math.Max(calculatedP41 - calculatedP51 - P_52 - P_53, 0);
                pozycje.P_54 = calculatedP54;
                pozycje.P_54Specified = true;

                // P_55 survives only when P_41 does not exceed P_51 and P_55 is not negative.
                // Otherwise both the local copy and the XML flag are cleared, and the local 0
                // feeds P_56 below. For example, P_41 = 1000 and P_51 = 300 drop any P_55.
                if (calculatedP41 - calculatedP51 > 0 ||
                    P_55 < 0)
                {
                    P_55 = 0;
                    pozycje.P_55Specified = false;
                }

                decimal calculatedP56 = 0;
                // P_56 is nonzero only when P_51 reaches P_41. With P_51 = 1200, P_41 = 1000 and
                // P_55 = 50 it is 250; when P_51 equals P_41, P_56 equals P_55.
                if (calculatedP51 - calculatedP41 >= 0)
                {
                    calculatedP56 = calculatedP51 - calculatedP41 + P_55;
                }
                pozycje.P_56 = calculatedP56;
                pozycje.P_56Specified = true;

                // Capping happens only when both P_56 and P_57 are positive, so P_56 = 250 with
                // P_57 = 400 stores 250. With P_56 positive and P_57 at 0 or less, the stored P_57
                // is left as it was. With P_56 at 0, P_57 is cleared and counts as 0 below.
                if (calculatedP56 > 0)
                {
                    // Czy ma prawo odliczyc w pozycji 57
                    if (P_57 > 0)
                    {
                        // Wartosc w P_57 nie moze byc wieksza niz P_56
                        P_57 = Math.Min(P_57, calculatedP56);
                        pozycje.P_57 = P_57;
                        pozycje.P_57Specified = true;
                    }
                }
                else
                {
                    P_57 = 0;
                    pozycje.P_57Specified = false;
                }
                
                // The choice sequence is rebuilt from nothing, so earlier P_61, P_68 or P_70
                // entries reappear only where the rules below re-create them.
                List<ItemsChoiceType> items = new List<ItemsChoiceType>();
                List<object> itemValues = new List<object>();

                // Read from the arrays as they stand before they are replaced further down.
                decimal? P_58 = this.GetItemValue(ItemsChoiceType.P_58, pozycje.ItemsElementName, pozycje.Items),
                    P_59 = this.GetItemValue(ItemsChoiceType.P_59, pozycje.ItemsElementName, pozycje.Items),
                    P_60 = this.GetItemValue(ItemsChoiceType.P_60, pozycje.ItemsElementName, pozycje.Items);

                // Only the first present of P_58, P_59 and P_60 is kept, in that order. For
                // example, with P_58 and P_60 both filled, only P_58 survives, followed by P_68
                // set to 1.
                if (P_58.HasValue)
                {
                    items.Add(ItemsChoiceType.P_58);
                    itemValues.Add(P_58.Value);

                    items.Add(ItemsChoiceType.P_68);
                    itemValues.Add((sbyte)1);
                }
                else if (P_59.HasValue)
                {
                    items.Add(ItemsChoiceType.P_59);
                    itemValues.Add(P_59.Value);

                    // P_70 keeps its earlier value when there is one and defaults to 1 otherwise.
                    // It is now stored as sbyte instead of the string form Construct wrote, and
                    // the value 1 later adds Wniosek_VATZT.
                    decimal? P_70_value = this.GetItemValue(ItemsChoiceType.P_70, pozycje.ItemsElementName, pozycje.Items);
                    items.Add(ItemsChoiceType.P_70);
                    itemValues.Add((sbyte)(P_70_value ?? 1));
                }
                else if (P_60.HasValue)
                {
                    items.Add(ItemsChoiceType.P_60);
                    itemValues.Add(P_60.Value);
                }
                else if (P_57 - (P_58 ?? 0) - (P_59 ?? 0) - (P_60 ?? 0) > 0)
                {
                    // This branch is reached only when P_58, P_59 and P_60 are all absent, so the
                    // test reduces to P_57 > 0. A positive local P_57 means the capping branch
                    // above has already written it, so pozycje.P_57 holds the same value.
                    items.Add(ItemsChoiceType.P_61);
                    itemValues.Add(pozycje.P_57);
                }

                if (items.Count > 0)
                {
                    pozycje.ItemsElementName = items.ToArray();
                    pozycje.Items = itemValues.ToArray();
                }
                else
                {
                    // An empty rebuild nulls both arrays, which removes every choice element from
                    // the output instead of keeping stale ones.
                    pozycje.ItemsElementName = null;
                    pozycje.Items = null;
                }

                decimal calculatedP62 = 0;

                // Uses the local P_57, which is 0 after the clearing above. For example, P_56 =
                // 250 and P_57 = 100 give P_62 = 150.
                calculatedP62 = calculatedP56 - P_57;
                pozycje.P_62 = calculatedP62;
                pozycje.P_62Specified = true;
                
                // Attachments are only ever added here: an existing Wniosek_VATZZ is kept
                // unchanged, even when P_69 is no longer 1 on a later recalculation. A new
                // attachment gets the form code object and variant 5, which relies on the
                // Wniosek_VATZZ constructor creating Naglowek.
                if (pozycje.P_69Specified && pozycje.P_69 == 1)
                {
                    if (declaration.Zalaczniki == null)
                        declaration.Zalaczniki = new DeklaracjaZalaczniki();

                    if (declaration.Zalaczniki.Wniosek_VATZZ == null)
                    {
                        declaration.Zalaczniki.Wniosek_VATZZ = new Wniosek_VATZZ();
                        declaration.Zalaczniki.Wniosek_VATZZ.Naglowek.KodFormularza = 
                            new TNaglowek_VATZZKodFormularza();
                        declaration.Zalaczniki.Wniosek_VATZZ.Naglowek.WariantFormularza = 5;
                    }
                }

                // Read from the rebuilt arrays, so P_70 can be present only when P_59 was kept.
                // P_59 without an earlier P_70 gives 1 here and so adds Wniosek_VATZT.
                decimal? P_70 = this.GetItemValue(ItemsChoiceType.P_70, pozycje.ItemsElementName, pozycje.Items);
                if (P_70 != null && P_70.Value == 1)
                {
                    if (declaration.Zalaczniki == null)
                        declaration.Zalaczniki = new DeklaracjaZalaczniki();

                    if (declaration.Zalaczniki.Wniosek_VATZT == null)
                    {
                        declaration.Zalaczniki.Wniosek_VATZT = new Wniosek_VATZT();
                        declaration.Zalaczniki.Wniosek_VATZT.Naglowek.KodFormularza = 
                            new TNaglowek_VATZTKodFormularza();
                        declaration.Zalaczniki.Wniosek_VATZT.Naglowek.WariantFormularza = 5;
                    }
                }
            }
        }

        /// <summary>
        /// Converts the value at the first index whose element name equals itemToFind into a
        /// decimal. Returns null when either array is null or empty, when their lengths differ, or
        /// when the name is absent. It also returns null for a string that decimal.TryParse, using
        /// the current culture, rejects, and for a value of any type other than string, decimal or
        /// sbyte.
        /// </summary>
        private decimal? GetItemValue<T>(T itemToFind, T[] items, object[] itemValues)
        {
            decimal? result = null;
            if (items != null && items.Length > 0
                && itemValues != null && itemValues.Length == items.Length)
            {
                // Szukamy index szukanego elementu
                int itemIndex = -1;
                for (int i = 0; i < items.Length; i ++)
                {
                    if (items[i].Equals(itemToFind))
                    {
                        itemIndex = i;
                        break;
                    }
                }

                if (itemIndex >= 0)
                {
                    object itemValue = itemValues[itemIndex];
                    // In the lists Construct builds, only P_70 holds a string, and "1" parses to
                    // 1. P_58 to P_61 hold decimals, and P_68 and a rebuilt P_70 hold sbytes.
                    if (itemValue is string)
                    {
                        string itemStringValue = itemValues[itemIndex] as string;
                        decimal itemValueDecimal;
                        if (itemStringValue != null && decimal.TryParse(itemStringValue, out itemValueDecimal))
                            result = itemValueDecimal;
                    }
                    else if (itemValue is decimal)
                    {
                        result = (decimal)itemValue;
                    }
                    else if (itemValue is SByte)
                    {
                        result = (decimal)(SByte)itemValue;
                    }

                }
            }
            return result;
        }
    }
}
