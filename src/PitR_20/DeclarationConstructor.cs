/*
 * Builds a tax declaration XML document from a dictionary of raw field values keyed by identifiers
 * such as "P004" or "PZ1013". Construct stores the dictionary in a field, and the private builder
 * methods then read it through GetValue, which hands each raw string to a ValueDataTypeConverter
 * for typing and defaulting. The filled Deklaracja then passes through SumUpFields, which derives
 * the difference fields and the total P_60, before XmlCreator turns it into an XmlDocument. The
 * public SumUpFields overload repeats only that totalling step on an existing document, converting
 * XML to an object and back.
 */
using eDeklaracje.TaxDeclarationFormContracts;
using System;
using System.Collections.Generic;
using System.Xml;

namespace eDeklaracje.TaxDeclarationForms.PitR_20
{
    /// <summary>
    /// Konstruktor deklaracji
    /// </summary>
    internal class DeclarationConstructor
    {
        /// <summary>
        /// Konwerter wartości pól deklaracji
        /// </summary>
        private ValueDataTypeConverter valueConverter;
        /// <summary>
        /// Słownik pól deklaracji
        /// </summary>
        private Dictionary<string, string> taxDeclarationFields;
        /// <summary>
        /// Element utworzonej deklaracji
        /// </summary>
        private XmlCreator<Deklaracja> xmlCreator;

        /// <summary>
        /// Tworzy nową instancję obiektu 'DeclarationConstructor'
        /// </summary>
        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            // The converter is built once per instance from the form type, and both GetValue
            // overloads use it for every field lookup.
            valueConverter = new ValueDataTypeConverter(formType);
            // One creator is used in both directions: Create(Deklaracja) yields an XmlDocument and
            // Create(XmlDocument) yields a Deklaracja, which the public SumUpFields overload
            // relies on.
            xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        /// <summary>
        /// Tworzy dokument deklaracji na podstawie przekazanych wartości pól
        /// </summary>
        /// <param name="taxDeclarationFields">Słownik wartości pól deklaracji</param>
        /// <returns>Wypełniona deklaracja</returns>
        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            //Aktualizacja danych przekazanych przez użytkownika
            this.taxDeclarationFields = taxDeclarationFields;

            // Every builder method below reads this.taxDeclarationFields, so it must be assigned
            // before this point. Each call to Construct replaces it, so one instance holds only
            // the input of its latest call.
            Deklaracja declaration = new Deklaracja();
            declaration.Naglowek = Naglowek();
            declaration.Podmiot1 = Podmiot1();
            declaration.Podmiot2 = Podmiot2();
            // Reads every input from P012 to P060, including the derived ones. SumUpFields later
            // overwrites a derived value whenever at least one of its three inputs is present.
            declaration.PozycjeSzczegolowe = PozycjeSzczegolowe();
            // This is a fixed value and is not read from the input dictionary.
            declaration.Pouczenie = 1m;
            
            //Formularz ORD-ZU
            if (declaration.Naglowek.CelZlozenia.Value == 2 && !string.IsNullOrEmpty(GetValue<string>("PZ1013")))
            {
                // The attachment is built only when the submission purpose read from P006 equals 2
                // and PZ1013 holds text; otherwise Zalaczniki stays null. For example, P006 "1"
                // with PZ1013 filled gives no attachment.
                declaration.Zalaczniki = new DeklaracjaZalaczniki();
                declaration.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();
            }

            // Must run after PozycjeSzczegolowe is assigned, because it returns early when that
            // part is null. It also replaces the P_60 value that PozycjeSzczegolowe already set.
            SumUpFields(declaration);
            
            // Serializes the object after totalling, so the returned document carries the derived
            // values and P_60.
            return xmlCreator.Create(declaration);
        }

        /// <summary>
        /// Recomputes the derived fields of an already built document without using the input
        /// dictionary. The XML is deserialized into a Deklaracja, totalled in place and serialized
        /// again. The input document's values feed the sums, and its derived values are replaced
        /// wherever their inputs exist.
        /// </summary>
        public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
        {
            // The dictionary field is not touched here, so this overload works even on an instance
            // where Construct was never called.
            Deklaracja declaration = xmlCreator.Create(xmlDeclaration);
            SumUpFields(declaration);
            return xmlCreator.Create(declaration);
        }


        /// <summary>
        /// Zwraca wartość pola o podanym identyfikatorze, przekształconą do wybranego typu
        /// </summary>
        /// <typeparam name="T">Type danych na jaki przekształcić wartość pola</typeparam>
        /// <param name="fieldName">Identyfikator pola do przekształcenia</param>
        /// <returns>Wartość pola o podanym identyfikatorze, przekształcona do typu 'T'</returns>
        private T GetValue<T>(string fieldName)
        {
            string value = null;
            // A missing key leaves value null, so the converter receives null and decides the
            // result for absent fields.
            taxDeclarationFields.TryGetValue(fieldName, out value);
            // The field name and the raw text both go to the converter, and whatever it returns
            // for T is passed back unchanged.
            return valueConverter.GetValue<T>(fieldName, value);
        }

        /// <summary>
        /// Zwraca wartość pola o podanym identyfikatorze, przekształconą do typu pola 'defaultValue'
        /// </summary>
        /// <typeparam name="T">Type danych na jaki przekształcić wartość pola</typeparam>
        /// <param name="fieldName">Identyfikator pola do przekształcenia</param>
        /// <param name="defaultValue">Domyślna wartość pola</param>
        /// <returns>Wartość pola o podanym identyfikatorze, przekształcona do tego samego typu co pole 'defaultValue'</returns>
        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string value = null;
            taxDeclarationFields.TryGetValue(fieldName, out value);
            // This overload also passes defaultValue to the converter. Callers use it for
            // fallbacks such as the year, the tax office code, the submission purpose and the
            // birth date.
            return valueConverter.GetValue<T>(fieldName, value, defaultValue);
        }


        /// <summary>
        /// Wypełnia Naglowek deklaracji
        /// </summary>
        private TNaglowek Naglowek()
        {
            TNaglowek naglowek = new TNaglowek();
            // The form code object is created empty, and any content it carries comes from the
            // type itself.
            naglowek.KodFormularza = KodFormularza();
            // The variant is fixed at 20 regardless of input.
            naglowek.WariantFormularza = 20;

            //Deklaracja powinna być składana za ubiegły rok, jeśli została złożona w styczniu
            int defaultYear = Math.Max(2018, DateTime.Now.Year - 1);
            // The default year is the current year minus one, never below 2018, so a form filled
            // early in a year points at the previous year. P004 overrides it, and the resulting
            // int is stored as text.
            naglowek.Rok = GetValue<int>("P004", defaultYear).ToString();

            //Kod US
            string taxOfficeCode = GetValue<string>("P005", "");
            // Any exception in this block is swallowed, for example Enum.Parse rejecting a name
            // that is not a TKodUS member. In that case KodUrzedu keeps its default value.
            try
            {
                // Codes are accepted with or without the "Item" prefix. A bare code gets the
                // prefix so that it can match a TKodUS member name, so "1234" becomes "Item1234"
                // while "Item1234" is kept as is. An empty P005 becomes just "Item".
                if (!taxOfficeCode.StartsWith("Item"))
                {
                    taxOfficeCode = "Item" + taxOfficeCode;
                }

                naglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), taxOfficeCode);
            }
            catch
            {
            }

            // CelZlozenia must be set here because Construct reads Naglowek.CelZlozenia.Value to
            // decide on the ORD-ZU attachment.
            naglowek.CelZlozenia = CelZlozenia();

            return naglowek;
        }

        /// <summary>
        /// Wypełnia DeklaracjaPodmiot1 - Podmiot niebędący osobą fizyczną
        /// </summary>
        private DeklaracjaPodmiot1 Podmiot1()
        {
            // The subject that is not an individual gets its NIP from P001 and its name from P007
            // or P007_1.
            return new DeklaracjaPodmiot1()
            {
                OsobaNiefizyczna = IdentyfikatorOsobyNiefizycznej()
            };
        }

        /// <summary>
        /// Wypełnia DeklaracjaPodmiot2 - Podmiot będący osobą fizyczną
        /// </summary>
        private DeklaracjaPodmiot2 Podmiot2()
        {
            // The individual taxpayer is filled from P008 through P011.
            return new DeklaracjaPodmiot2() 
            {
                OsobaFizyczna = IdentyfikatorOsobyFizycznejPodatnik()
            };
        }
        /// <summary>
        /// Wypełnia PozycjeSzczegolowe
        /// </summary>
        private PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            // Each input from P012 to P059 follows one pattern: it is read as decimal? with a null
            // default, copied when present, and its Specified flag is set from HasValue.
            // XmlSerializer then emits the element only when a value was given.
            PozycjeSzczegolowe pozycjeSzczegolowe = new PozycjeSzczegolowe();

            // The value variable is reused for every field, and each block reassigns it before
            // testing, so no earlier result carries into the next field.
            decimal? value = null;
            value = GetValue<decimal?>("P012", null);
            if (value != null)
            {
                pozycjeSzczegolowe.P_12 = value.Value;
            }
            // The flag is set after the if, so a missing input keeps the flag false even though
            // P_12 then holds the type's default of 0.
            pozycjeSzczegolowe.P_12Specified = value.HasValue;

            value = GetValue<decimal?>("P013", null);
            if (value != null)
            {
                pozycjeSzczegolowe.P_13 = value.Value;
            }
            pozycjeSzczegolowe.P_13Specified = value.HasValue;
            
            value = GetValue<decimal?>("P014", null);
            if (value != null)
            {
                pozycjeSzczegolowe.P_14 = value.Value;
            }
            pozycjeSzczegolowe.P_14Specified = value.HasValue;

            value = GetValue<decimal?>("P015", null);
            if (value != null)
            {
                pozycjeSzczegolowe.P_15 = value.Value;
            }
            pozycjeSzczegolowe.P_15Specified = value.HasValue;
            
            value = GetValue<decimal?>("P016", null);
            if (value != null)
            {
                pozycjeSzczegolowe.P_16 = value.Value;
            }
            pozycjeSzczegolowe.P_16Specified = value.HasValue;
            
            value = GetValue<decimal?>("P017", null);
            if (value != null)
            {
                pozycjeSzczegolowe.P_17 = value.Value;
            }
            pozycjeSzczegolowe.P_17Specified = value.HasValue;
            
            value = GetValue<decimal?>("P018", null);
            if (value != null)
            {
                pozycjeSzczegolowe.P_18 = value.Value;
            }
            pozycjeSzczegolowe.P_18Specified = value.HasValue;
            
            value = GetValue<decimal?>("P019", null);
            if (value != null)
            {
                pozycjeSzczegolowe.P_19 = value.Value;
            }
            pozycjeSzczegolowe.P_19Specified = value.HasValue;
            
            value = GetValue<decimal?>("P020", null);
            if (value != null)
            {
                pozycjeSzczegolowe.P_20 = value.Value;
            }
            pozycjeSzczegolowe.P_20Specified = value.HasValue;
            
            value = GetValue<decimal?>("P021", null);
            if (value != null)
            {
                pozycjeSzczegolowe.P_21 = value.Value;
            }
            pozycjeSzczegolowe.P_21Specified = value.HasValue;
            
            value = GetValue<decimal?>("P022", null);
            if (value != null)
            {
                pozycjeSzczegolowe.P_22 = value.Value;
            }
            pozycjeSzczegolowe.P_22Specified = value.HasValue;
            
            value = GetValue<decimal?>("P023", null);
            if (value != null)
            {
                pozycjeSzczegolowe.P_23 = value.Value;
            }
            pozycjeSzczegolowe.P_23Specified = value.HasValue;

            value = GetValue<decimal?>("P024", null);
            if (value != null)
            {
                pozycjeSzczegolowe.P_24 = value.Value;
            }
            pozycjeSzczegolowe.P_24Specified = value.HasValue;

            value = GetValue<decimal?>("P025", null);
            if (value != null)
            {
                pozycjeSzczegolowe.P_25 = value.Value;
            }
            pozycjeSzczegolowe.P_25Specified = value.HasValue;

            value = GetValue<decimal?>("P026", null);
            if (value != null)
            {
                pozycjeSzczegolowe.P_26 = value.Value;
            }
            pozycjeSzczegolowe.P_26Specified = value.HasValue;

            value = GetValue<decimal?>("P027", null);
            if (value != null)
            {
                pozycjeSzczegolowe.P_27 = value.Value;
            }
            pozycjeSzczegolowe.P_27Specified = value.HasValue;

            value = GetValue<decimal?>("P028", null);
            if (value != null)
            {
                pozycjeSzczegolowe.P_28 = value.Value;
            }
            pozycjeSzczegolowe.P_28Specified = value.HasValue;

            value = GetValue<decimal?>("P029", null);
            if (value != null)
            {
                pozycjeSzczegolowe.P_29 = value.Value;
            }
            pozycjeSzczegolowe.P_29Specified = value.HasValue;

            value = GetValue<decimal?>("P030", null);
            if (value != null)
            {
                pozycjeSzczegolowe.P_30 = value.Value;
            }
            pozycjeSzczegolowe.P_30Specified = value.HasValue;

            value = GetValue<decimal?>("P031", null);
            if (value != null)
            {
                pozycjeSzczegolowe.P_31 = value.Value;
            }
            pozycjeSzczegolowe.P_31Specified = value.HasValue;

            value = GetValue<decimal?>("P032", null);
            if (value != null)
            {
                pozycjeSzczegolowe.P_32 = value.Value;
            }
            pozycjeSzczegolowe.P_32Specified = value.HasValue;

            value = GetValue<decimal?>("P033", null);
            if (value != null)
            {
                pozycjeSzczegolowe.P_33 = value.Value;
            }
            pozycjeSzczegolowe.P_33Specified = value.HasValue;

            value = GetValue<decimal?>("P034", null);
            if (value != null)
            {
                pozycjeSzczegolowe.P_34 = value.Value;
            }
            pozycjeSzczegolowe.P_34Specified = value.HasValue;

            value = GetValue<decimal?>("P035", null);
            if (value != null)
            {
                pozycjeSzczegolowe.P_35 = value.Value;
            }
            pozycjeSzczegolowe.P_35Specified = value.HasValue;

            value = GetValue<decimal?>("P036", null);
            if (value != null)
            {
                pozycjeSzczegolowe.P_36 = value.Value;
            }
            pozycjeSzczegolowe.P_36Specified = value.HasValue;

            value = GetValue<decimal?>("P037", null);
            if (value != null)
            {
                pozycjeSzczegolowe.P_37 = value.Value;
            }
            pozycjeSzczegolowe.P_37Specified = value.HasValue;

            value = GetValue<decimal?>("P038", null);
            if (value != null)
            {
                pozycjeSzczegolowe.P_38 = value.Value;
            }
            pozycjeSzczegolowe.P_38Specified = value.HasValue;

            value = GetValue<decimal?>("P039", null);
            if (value != null)
            {
                pozycjeSzczegolowe.P_39 = value.Value;
            }
            pozycjeSzczegolowe.P_39Specified = value.HasValue;

            value = GetValue<decimal?>("P040", null);
            if (value != null)
            {
                pozycjeSzczegolowe.P_40 = value.Value;
            }
            pozycjeSzczegolowe.P_40Specified = value.HasValue;

            value = GetValue<decimal?>("P041", null);
            if (value != null)
            {
                pozycjeSzczegolowe.P_41 = value.Value;
            }
            pozycjeSzczegolowe.P_41Specified = value.HasValue;

            value = GetValue<decimal?>("P042", null);
            if (value != null)
            {
                pozycjeSzczegolowe.P_42 = value.Value;
            }
            pozycjeSzczegolowe.P_42Specified = value.HasValue;

            value = GetValue<decimal?>("P043", null);
            if (value != null)
            {
                pozycjeSzczegolowe.P_43 = value.Value;
            }
            pozycjeSzczegolowe.P_43Specified = value.HasValue;
            
            value = GetValue<decimal?>("P044", null);
            if (value != null)
            {
                pozycjeSzczegolowe.P_44 = value.Value;
            }
            pozycjeSzczegolowe.P_44Specified = value.HasValue;
            
            value = GetValue<decimal?>("P045", null);
            if (value != null)
            {
                pozycjeSzczegolowe.P_45 = value.Value;
            }
            pozycjeSzczegolowe.P_45Specified = value.HasValue;

            value = GetValue<decimal?>("P046", null);
            if (value != null)
            {
                pozycjeSzczegolowe.P_46 = value.Value;
            }
            pozycjeSzczegolowe.P_46Specified = value.HasValue;

            value = GetValue<decimal?>("P047", null);
            if (value != null)
            {
                pozycjeSzczegolowe.P_47 = value.Value;
            }
            pozycjeSzczegolowe.P_47Specified = value.HasValue;
            
            value = GetValue<decimal?>("P048", null);
            if (value != null)
            {
                pozycjeSzczegolowe.P_48 = value.Value;
            }
            pozycjeSzczegolowe.P_48Specified = value.HasValue;
            
            value = GetValue<decimal?>("P049", null);
            if (value != null)
            {
                pozycjeSzczegolowe.P_49 = value.Value;
            }
            pozycjeSzczegolowe.P_49Specified = value.HasValue;
            
            value = GetValue<decimal?>("P050", null);
            if (value != null)
            {
                pozycjeSzczegolowe.P_50 = value.Value;
            }
            pozycjeSzczegolowe.P_50Specified = value.HasValue;
            
            value = GetValue<decimal?>("P051", null);
            if (value != null)
            {
                pozycjeSzczegolowe.P_51 = value.Value;
            }
            pozycjeSzczegolowe.P_51Specified = value.HasValue;
            
            value = GetValue<decimal?>("P052", null);
            if (value != null)
            {
                pozycjeSzczegolowe.P_52 = value.Value;
            }
            pozycjeSzczegolowe.P_52Specified = value.HasValue;
            
            value = GetValue<decimal?>("P053", null);
            if (value != null)
            {
                pozycjeSzczegolowe.P_53 = value.Value;
            }
            pozycjeSzczegolowe.P_53Specified = value.HasValue;

            value = GetValue<decimal?>("P054", null);
            if (value != null)
            {
                pozycjeSzczegolowe.P_54 = value.Value;
            }
            pozycjeSzczegolowe.P_54Specified = value.HasValue;

            value = GetValue<decimal?>("P055", null);
            if (value != null)
            {
                pozycjeSzczegolowe.P_55 = value.Value;
            }
            pozycjeSzczegolowe.P_55Specified = value.HasValue;
            
            value = GetValue<decimal?>("P056", null);
            if (value != null)
            {
                pozycjeSzczegolowe.P_56 = value.Value;
            }
            pozycjeSzczegolowe.P_56Specified = value.HasValue;
            
            value = GetValue<decimal?>("P057", null);
            if (value != null)
            {
                pozycjeSzczegolowe.P_57 = value.Value;
            }
            pozycjeSzczegolowe.P_57Specified = value.HasValue;
            
            value = GetValue<decimal?>("P058", null);
            if (value != null)
            {
                pozycjeSzczegolowe.P_58 = value.Value;
            }
            pozycjeSzczegolowe.P_58Specified = value.HasValue;
            
            value = GetValue<decimal?>("P059", null);
            if (value != null)
            {
                pozycjeSzczegolowe.P_59 = value.Value;
            }
            pozycjeSzczegolowe.P_59Specified = value.HasValue;
            
            // No Specified flag is set for P_60 here. A missing P060 becomes 0 instead, and
            // SumUpFields replaces this value with its own total anyway.
            value = GetValue<decimal?>("P060", null);
            if (value != null)
            {
                pozycjeSzczegolowe.P_60 = value.Value;
            }
            else
            {
                pozycjeSzczegolowe.P_60 = 0;
            }

            return pozycjeSzczegolowe;
        }

        /// <summary>
        /// Builds the taxpayer identity from P008, the surname from P009, the first name from P010
        /// and the birth date from P011.
        /// </summary>
        private TIdentyfikatorOsobyFizycznej1 IdentyfikatorOsobyFizycznejPodatnik()
        {
            TIdentyfikatorOsobyFizycznej1 podatnik = new TIdentyfikatorOsobyFizycznej1();

            string identyfikatorPodatnika = GetValue<string>("P008");
            // When P008 comes back null, Item and ItemElementName are left unset.
            if (identyfikatorPodatnika != null)
            {
                //PESEL
                if (identyfikatorPodatnika.Length == 11)
                {
                    // Length alone decides the choice. Exactly 11 characters is tagged PESEL, and
                    // any other length, including 10 or an empty string, is tagged NIP. The text
                    // is not otherwise checked.
                    podatnik.ItemElementName = ItemChoiceType.PESEL;
                }
                else //NIP
                {
                    podatnik.ItemElementName = ItemChoiceType.NIP;
                }

                // The identifier text is stored exactly as read, without trimming or reformatting.
                podatnik.Item = identyfikatorPodatnika;
            }

            podatnik.Nazwisko = GetValue<string>("P009");
            podatnik.ImiePierwsze = GetValue<string>("P010");
            // DateTime.Now is passed to the converter as the fallback for P011.
            podatnik.DataUrodzenia = GetValue<DateTime>("P011", DateTime.Now);
            return podatnik;
        }
        /// <summary>
        /// Builds the subject that is not an individual: its NIP comes from P001 and its full name
        /// from P007, unless P007_1 is filled.
        /// </summary>
        private TIdentyfikatorOsobyNiefizycznej1 IdentyfikatorOsobyNiefizycznej()
        {
            TIdentyfikatorOsobyNiefizycznej1 osNiefizyczna = new TIdentyfikatorOsobyNiefizycznej1();
            osNiefizyczna.NIP = GetValue<string>("P001");

            string fullname = GetValue<string>("P007");
            //Jeżeli pole P_007_1 jest wypełnione, jego wartość zastępuje nazwę z pola P_007
            string fullname2 = GetValue<string>("P007_1");
            // A null or empty P007_1 keeps the P007 name. For example, P007 "A" with P007_1 ""
            // yields "A".
            if (!String.IsNullOrEmpty(fullname2))
            {
                fullname = fullname2;
            }
            osNiefizyczna.PelnaNazwa = fullname;

            return osNiefizyczna;
        }

        /// <summary>
        /// Reads the submission purpose from P006, passing 1 as the fallback value to the
        /// converter.
        /// </summary>
        private TNaglowekCelZlozenia CelZlozenia()
        {
            TNaglowekCelZlozenia target = new TNaglowekCelZlozenia();
            int value = GetValue<int>("P006", 1);
            try
            {
                // Convert.ToSByte throws OverflowException for values outside -128 to 127. A value
                // such as 300 is swallowed by the empty catch, and Value stays at its default, so
                // Construct will not treat it as 2.
                target.Value = Convert.ToSByte(value);
            }
            catch
            {
            }

            return target;
        }

        private TNaglowekKodFormularza KodFormularza()
        {
            // Returns a new instance with no fields set here; any values it carries come from the
            // type itself.
            return new TNaglowekKodFormularza();
        }

        //Formularz ORD-ZU

        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            // The ORD-ZU attachment holds a header and only position P_13. That position is filled
            // with the PZ1013 text, which Construct has already checked is non-empty.
            Zalacznik_ORDZU ordzu = new Zalacznik_ORDZU();
            ordzu.Naglowek = NaglowekORDZU();
            ordzu.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
            ordzu.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();
            // PZ1013 is read a second time here rather than passed in, so it reflects the same
            // dictionary Construct just checked.
            ordzu.PozycjeSzczegolowe.P_13.Value = GetValue<string>("PZ1013");
            return ordzu;
        }

        private TNaglowek_ORDZU NaglowekORDZU()
        {
            // The attachment variant is fixed at 3, and the form code object is left as the type
            // creates it.
            return new TNaglowek_ORDZU(){ KodFormularza = new TNaglowek_ORDZUKodFormularza(), WariantFormularza = 3};
        }

        /// <summary>
        /// Wylicza sumy poszczególnych pól zawartych w deklaracji
        /// </summary>
        /// <param name="declaration">Deklaracja do przeliczenia</param>
        private void SumUpFields(Deklaracja declaration)
        {
            // A document deserialized by the public overload may lack this section. In that case
            // nothing is recomputed and P_60 keeps its value.
            if (declaration.PozycjeSzczegolowe == null)
            {
                return;
            }

            // Each input becomes null when its Specified flag is false, so an unset field counts
            // as absent rather than as its stored default of 0.
            decimal? P_12 = declaration.PozycjeSzczegolowe.P_12Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_12 : null;
            decimal? P_13 = declaration.PozycjeSzczegolowe.P_13Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_13 : null;
            decimal? P_14 = declaration.PozycjeSzczegolowe.P_14Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_14 : null;
            decimal? P_16 = declaration.PozycjeSzczegolowe.P_16Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_16 : null;
            decimal? P_17 = declaration.PozycjeSzczegolowe.P_17Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_17 : null;
            decimal? P_18 = declaration.PozycjeSzczegolowe.P_18Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_18 : null;
            decimal? P_20 = declaration.PozycjeSzczegolowe.P_20Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_20 : null;
            decimal? P_21 = declaration.PozycjeSzczegolowe.P_21Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_21 : null;
            decimal? P_22 = declaration.PozycjeSzczegolowe.P_22Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_22 : null;
            decimal? P_24 = declaration.PozycjeSzczegolowe.P_24Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_24 : null;
            decimal? P_25 = declaration.PozycjeSzczegolowe.P_25Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_25 : null;
            decimal? P_26 = declaration.PozycjeSzczegolowe.P_26Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_26 : null;
            decimal? P_28 = declaration.PozycjeSzczegolowe.P_28Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_28 : null;
            decimal? P_29 = declaration.PozycjeSzczegolowe.P_29Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_29 : null;
            decimal? P_30 = declaration.PozycjeSzczegolowe.P_30Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_30 : null;
            decimal? P_32 = declaration.PozycjeSzczegolowe.P_32Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_32 : null;
            decimal? P_33 = declaration.PozycjeSzczegolowe.P_33Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_33 : null;
            decimal? P_34 = declaration.PozycjeSzczegolowe.P_34Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_34 : null;
            decimal? P_36 = declaration.PozycjeSzczegolowe.P_36Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_36 : null;
            decimal? P_37 = declaration.PozycjeSzczegolowe.P_37Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_37 : null;
            decimal? P_38 = declaration.PozycjeSzczegolowe.P_38Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_38 : null;
            decimal? P_40 = declaration.PozycjeSzczegolowe.P_40Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_40 : null;
            decimal? P_41 = declaration.PozycjeSzczegolowe.P_41Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_41 : null;
            decimal? P_42 = declaration.PozycjeSzczegolowe.P_42Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_42 : null;
            decimal? P_44 = declaration.PozycjeSzczegolowe.P_44Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_44 : null;

            decimal? P_45 = declaration.PozycjeSzczegolowe.P_45Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_45 : null;
            decimal? P_46 = declaration.PozycjeSzczegolowe.P_46Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_46 : null;
            decimal? P_48 = declaration.PozycjeSzczegolowe.P_48Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_48 : null;
            decimal? P_49 = declaration.PozycjeSzczegolowe.P_49Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_49 : null;
            decimal? P_50 = declaration.PozycjeSzczegolowe.P_50Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_50 : null;
            decimal? P_52 = declaration.PozycjeSzczegolowe.P_52Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_52 : null;
            decimal? P_53 = declaration.PozycjeSzczegolowe.P_53Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_53 : null;
            decimal? P_54 = declaration.PozycjeSzczegolowe.P_54Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_54 : null;
            decimal? P_56 = declaration.PozycjeSzczegolowe.P_56Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_56 : null;
            decimal? P_57 = declaration.PozycjeSzczegolowe.P_57Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_57 : null;
            decimal? P_58 = declaration.PozycjeSzczegolowe.P_58Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_58 : null;

            // Holds the running total of the differences computed below; a group with no inputs
            // adds nothing.
            decimal P_60 = 0;

            // Twelve groups follow this shape. The result field is the first input minus the
            // second minus the third, with missing inputs taken as 0, and it is written only if at
            // least one input is present. For example, P_12 1000, P_13 200 and P_14 absent give
            // P_15 800, and P_60 grows by 800.
            if (P_12 != null || P_13 != null || P_14 != null)
            {
                declaration.PozycjeSzczegolowe.P_15Specified = true;
                declaration.PozycjeSzczegolowe.P_15 = (P_12 ?? 0) - (P_13 ?? 0) - (P_14 ?? 0);
                // The written field is what gets added, so a negative difference lowers the total.
                // For example, P_12 100 and P_13 250 give P_15 -150 and reduce P_60 by 150.
                P_60 += declaration.PozycjeSzczegolowe.P_15;
            }

            // This group and each later one read only their own three inputs, so the order of the
            // groups does not change any result, only the order of addition.
            if (P_16 != null || P_17 != null || P_18 != null)
            {
                declaration.PozycjeSzczegolowe.P_19Specified = true;
                declaration.PozycjeSzczegolowe.P_19 = (P_16 ?? 0) - (P_17 ?? 0) - (P_18 ?? 0);
                P_60 += declaration.PozycjeSzczegolowe.P_19;
            }

            if (P_20 != null || P_21 != null || P_22 != null)
            {
                declaration.PozycjeSzczegolowe.P_23Specified = true;
                declaration.PozycjeSzczegolowe.P_23 = (P_20 ?? 0) - (P_21 ?? 0) - (P_22 ?? 0);
                P_60 += declaration.PozycjeSzczegolowe.P_23;
            }

            if (P_24 != null || P_25 != null || P_26 != null)
            {
                declaration.PozycjeSzczegolowe.P_27Specified = true;
                declaration.PozycjeSzczegolowe.P_27 = (P_24 ?? 0) - (P_25 ?? 0) - (P_26 ?? 0);
                P_60 += declaration.PozycjeSzczegolowe.P_27;
            }

            if (P_28 != null || P_29 != null || P_30 != null)
            {
                declaration.PozycjeSzczegolowe.P_31Specified = true;
                declaration.PozycjeSzczegolowe.P_31 = (P_28 ?? 0) - (P_29 ?? 0) - (P_30 ?? 0);
                P_60 += declaration.PozycjeSzczegolowe.P_31;
            }

            if (P_32 != null || P_33 != null || P_34 != null)
            {
                declaration.PozycjeSzczegolowe.P_35Specified = true;
                declaration.PozycjeSzczegolowe.P_35 = (P_32 ?? 0) - (P_33 ?? 0) - (P_34 ?? 0);
                P_60 += declaration.PozycjeSzczegolowe.P_35;
            }

            if (P_36 != null || P_37 != null || P_38 != null)
            {
                declaration.PozycjeSzczegolowe.P_39Specified = true;
                declaration.PozycjeSzczegolowe.P_39 = (P_36 ?? 0) - (P_37 ?? 0) - (P_38 ?? 0);
                P_60 += declaration.PozycjeSzczegolowe.P_39;
            }

            if (P_40 != null || P_41 != null || P_42 != null)
            {
                declaration.PozycjeSzczegolowe.P_43Specified = true;
                declaration.PozycjeSzczegolowe.P_43 = (P_40 ?? 0) - (P_41 ?? 0) - (P_42 ?? 0);
                P_60 += declaration.PozycjeSzczegolowe.P_43;
            }

            // Inputs P_45 and P_46 were read above, after the blank line, in the same way as the
            // others; this group is otherwise identical.
            if (P_44 != null || P_45 != null || P_46 != null)
            {
                declaration.PozycjeSzczegolowe.P_47Specified = true;
                declaration.PozycjeSzczegolowe.P_47 = (P_44 ?? 0) - (P_45 ?? 0) - (P_46 ?? 0);
                P_60 += declaration.PozycjeSzczegolowe.P_47;
            }

            if (P_48 != null || P_49 != null || P_50 != null)
            {
                declaration.PozycjeSzczegolowe.P_51Specified = true;
                declaration.PozycjeSzczegolowe.P_51 = (P_48 ?? 0) - (P_49 ?? 0) - (P_50 ?? 0);
                P_60 += declaration.PozycjeSzczegolowe.P_51;
            }

            if (P_52 != null || P_53 != null || P_54 != null)
            {
                declaration.PozycjeSzczegolowe.P_55Specified = true;
                declaration.PozycjeSzczegolowe.P_55 = (P_52 ?? 0) - (P_53 ?? 0) - (P_54 ?? 0);
                P_60 += declaration.PozycjeSzczegolowe.P_55;
            }

            // This is the last group. P_59 is the final field that contributes to P_60.
            if (P_56 != null || P_57 != null || P_58 != null)
            {
                declaration.PozycjeSzczegolowe.P_59Specified = true;
                declaration.PozycjeSzczegolowe.P_59 = (P_56 ?? 0) - (P_57 ?? 0) - (P_58 ?? 0);
                P_60 += declaration.PozycjeSzczegolowe.P_59;
            }

            // P_60 is always assigned, even when every group was skipped. A declaration with none
            // of the inputs ends with P_60 at 0. Any result field typed in directly, such as P_15,
            // stays as read but is not counted in the total.
            declaration.PozycjeSzczegolowe.P_60 = P_60;
        }
    }
}
