/*
 * Builds a VAT-7K declaration from a dictionary of raw string values keyed by field codes such as
 * "P010", then serializes it to an XmlDocument through XmlCreator. Construct stores the dictionary
 * in a field that both GetValue helpers read. It then fills the header, the taxpayer and the
 * detailed items, adds an ORD-ZU attachment when the submission purpose is 2, and finally
 * recomputes the derived totals in SumUpFields. The public SumUpFields overload takes an already
 * built XmlDocument instead, deserializes it, recomputes the same totals and serializes it again
 * without consulting the dictionary.
 */
using System;
using System.Collections.Generic;
using eDeklaracje.TaxDeclarationFormContracts;
using System.Xml;

namespace eDeklaracje.TaxDeclarationForms.Vat7K_11
{
    /// <summary>
    /// Keeps one converter and one XML creator for its whole life, but taxDeclarationFields is
    /// replaced on every Construct call. Concurrent Construct calls on one instance would therefore
    /// read each other's fields.
    /// </summary>
    internal class DeclarationConstructor
    {
        /// <summary>
        /// Turns a raw string into the requested type. It is bound to the form type given to the
        /// constructor and receives the field name with every value.
        /// </summary>
        private ValueDataTypeConverter valueConverter = null;
        /// <summary>
        /// Holds the dictionary given to the latest Construct call and stays null until then. Both
        /// GetValue overloads call TryGetValue on it, so any builder method reached before
        /// Construct throws a NullReferenceException.
        /// </summary>
        private Dictionary<string, string> taxDeclarationFields = null;

        /// <summary>
        /// Used in both directions: Create(Deklaracja) produces the XmlDocument and
        /// Create(XmlDocument) reads one back into a Deklaracja.
        /// </summary>
        private XmlCreator<Deklaracja> xmlCreator = null;

        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            valueConverter = new ValueDataTypeConverter(formType);
            
            xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        /// <summary>
        /// Order matters here. Naglowek must run before the CelZlozenia check below, and
        /// PozycjeSzczegolowe must run before SumUpFields, because the totals are parsed from the
        /// item strings set there.
        /// </summary>
        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            this.taxDeclarationFields = taxDeclarationFields;

            Deklaracja deklaracja = new Deklaracja();

            deklaracja.Naglowek = Naglowek();
            deklaracja.Podmiot1 = Podmiot1();
            // Pouczenia is set to 1 whatever the input contains.
            deklaracja.Pouczenia = 1;
            deklaracja.PozycjeSzczegolowe = PozycjeSzczegolowe();

            // Only a CelZlozenia value of 2 adds the ORD-ZU attachment, with its text taken from
            // PZ1013. For any other value, including the 0 left when the conversion fails,
            // Zalaczniki stays null.
            if (deklaracja.Naglowek.CelZlozenia.Value == 2)
            {
                deklaracja.Zalaczniki = new DeklaracjaZalaczniki();
                deklaracja.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();
            }

            // This overwrites P_40, P_41, P_51, P_54, P_56 and P_61, and may overwrite P_57 and
            // P_60, even when the dictionary supplied those codes.
            SumUpFields(deklaracja);
            
            return xmlCreator.Create(deklaracja);
        }


        /// <summary>
        /// Re-totals a declaration that already exists as XML. Every non-null P_ amount it reads
        /// must be text that decimal.Parse accepts under the current culture, or a FormatException
        /// escapes.
        /// </summary>
        public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
        {
           Deklaracja deklaracja = xmlCreator.Create(xmlDeclaration);

           SumUpFields(deklaracja);
            
           return xmlCreator.Create(deklaracja);
        }

        /// <summary>
        /// A missing key leaves stringValue null, and null is passed on to the converter. What a
        /// missing field yields is therefore decided by the converter, not by this method.
        /// </summary>
        private T GetValue<T>(string fieldName)
        {
            string stringValue = null;
            taxDeclarationFields.TryGetValue(fieldName, out stringValue);

            return (T)valueConverter.GetValue<T>(fieldName, stringValue);            
        }

        /// <summary>
        /// Same lookup as above, but the caller's fallback goes to the converter with the raw
        /// value. Callers use this for optional codes, for example 1 for P007 and P008 and today's
        /// date for P074.
        /// </summary>
        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string stringValue = null;
            taxDeclarationFields.TryGetValue(fieldName, out stringValue);

            return (T)valueConverter.GetValue<T>(fieldName, stringValue, defaultValue);            
        }

        private TNaglowek Naglowek()
        {
            TNaglowek naglowek = new TNaglowek();

            naglowek.KodFormularza = KodFormularza();
            // The value 11 matches the "(11)" in the kodSystemowy that TNaglowekKodFormularza sets
            // in its constructor.
            naglowek.WariantFormularza = 11;
            naglowek.CelZlozenia = CelZlozenia();

            // When P004 is absent the quarter defaults to the one containing the previous month,
            // so January falls back to December and yields 4; February gives ceil(1/3) = 1, and
            // July gives ceil(6/3) = 2. The year default follows this rollback, so in January it
            // is the previous year.
            int quarter = GetValue<int>("P004", (int)Math.Ceiling((decimal)(DateTime.Now.Month == 1 ? 12 : (DateTime.Now.Month - 1))/3));
            // There is no range check on the quarter, so an input of 5 passes through.
            // Convert.ToSByte throws OverflowException only outside -128 to 127.
            naglowek.Kwartal = Convert.ToSByte(quarter);
            // Rok is stored as a string because the property is serialized as an XML gYear.
            naglowek.Rok = GetValue<int>("P005", DateTime.Now.Month == 1 ? DateTime.Now.Year - 1 : DateTime.Now.Year).ToString();

            // The "" fallback keeps StartsWith below from being called on null when P006 is
            // absent.
            string kodUrzedu = GetValue<string>("P006", "");

            try
            {
                // Office enum member names carry an "Item" prefix, so a bare code such as "1234"
                // becomes "Item1234" before parsing, while a value that already has the prefix is
                // used as is. If Enum.Parse fails, the exception is swallowed and KodUrzedu keeps
                // the enum's default value.
                if (!kodUrzedu.StartsWith("Item"))
                {
                    kodUrzedu = "Item" + kodUrzedu;
                }

                naglowek.KodUrzedu = (TKodUS) Enum.Parse(typeof (TKodUS), kodUrzedu);
            }
            catch
            {}

            return naglowek;
        }

        /// <summary>
        /// P008 selects the identifier: 1, also the default, gives a non-natural person and 2 gives
        /// a natural person. Any other value leaves Item null.
        /// </summary>
        private DeklaracjaPodmiot1 Podmiot1()
        {
            DeklaracjaPodmiot1 podmiot1 = new DeklaracjaPodmiot1();

            int rodzajPodmiotu = GetValue<int>("P008", 1);

            if (rodzajPodmiotu == 1)
            {
                podmiot1.Item = IdentyfikatorOsobyNiefizycznej();
            }
            else if (rodzajPodmiotu == 2)
            {
                podmiot1.Item = IdentyfikatorOsobyFizycznej();
            }

            return podmiot1;
        }

        /// <summary>
        /// Maps P010 to P061 to rounded whole-number strings and P062 to P068 to small flags with
        /// Specified switches. It also copies P073 as text and P074 as a date. Only values present
        /// in the dictionary are set; the totals are recomputed later by SumUpFields.
        /// </summary>
        private PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            PozycjeSzczegolowe pozycje = new PozycjeSzczegolowe();

            // P_10
            decimal? fieldValue = GetValue<decimal?>("P010", null);
            if (fieldValue != null)
            {
                // Amounts are rounded to whole units, halves away from zero, so 99.99 becomes
                // "100", and values beyond the int range overflow. A field left empty stays null
                // and is omitted.
                pozycje.P_10 = ((int)Math.Round(fieldValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            // P_11
            fieldValue = GetValue<decimal?>("P011", null);
            if (fieldValue != null)
            {
                pozycje.P_11 = ((int)Math.Round(fieldValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            // P_12
            fieldValue = GetValue<decimal?>("P012", null);
            if (fieldValue != null)
            {
                pozycje.P_12 = ((int)Math.Round(fieldValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            // P_13
            fieldValue = GetValue<decimal?>("P013", null);
            if (fieldValue != null)
            {
                pozycje.P_13 = ((int)Math.Round(fieldValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            // P_14
            fieldValue = GetValue<decimal?>("P014", null);
            if (fieldValue != null)
            {
                pozycje.P_14 = ((int)Math.Round(fieldValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            // P_15
            fieldValue = GetValue<decimal?>("P015", null);
            if (fieldValue != null)
            {
                pozycje.P_15 = ((int)Math.Round(fieldValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            // P_16
            fieldValue = GetValue<decimal?>("P016", null);
            if (fieldValue != null)
            {
                pozycje.P_16 = ((int)Math.Round(fieldValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            // P_17
            fieldValue = GetValue<decimal?>("P017", null);
            if (fieldValue != null)
            {
                pozycje.P_17 = ((int)Math.Round(fieldValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            // P_18
            fieldValue = GetValue<decimal?>("P018", null);
            if (fieldValue != null)
            {
                pozycje.P_18 = ((int)Math.Round(fieldValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            // P_19
            fieldValue = GetValue<decimal?>("P019", null);
            if (fieldValue != null)
            {
                pozycje.P_19 = ((int)Math.Round(fieldValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            // P_20
            fieldValue = GetValue<decimal?>("P020", null);
            if (fieldValue != null)
            {
                pozycje.P_20 = ((int)Math.Round(fieldValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            // P_21
            fieldValue = GetValue<decimal?>("P021", null);
            if (fieldValue != null)
            {
                pozycje.P_21 = ((int)Math.Round(fieldValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            // P_22
            fieldValue = GetValue<decimal?>("P022", null);
            if (fieldValue != null)
            {
                pozycje.P_22 = ((int)Math.Round(fieldValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            // P_23
            fieldValue = GetValue<decimal?>("P023", null);
            if (fieldValue != null)
            {
                pozycje.P_23 = ((int)Math.Round(fieldValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            // P_24
            fieldValue = GetValue<decimal?>("P024", null);
            if (fieldValue != null)
            {
                pozycje.P_24 = ((int)Math.Round(fieldValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            // P_25
            fieldValue = GetValue<decimal?>("P025", null);
            if (fieldValue != null)
            {
                pozycje.P_25 = ((int)Math.Round(fieldValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            // P_26
            fieldValue = GetValue<decimal?>("P026", null);
            if (fieldValue != null)
            {
                pozycje.P_26 = ((int)Math.Round(fieldValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            // P_27
            fieldValue = GetValue<decimal?>("P027", null);
            if (fieldValue != null)
            {
                pozycje.P_27 = ((int)Math.Round(fieldValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            // P_28
            fieldValue = GetValue<decimal?>("P028", null);
            if (fieldValue != null)
            {
                pozycje.P_28 = ((int)Math.Round(fieldValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            // P_29
            fieldValue = GetValue<decimal?>("P029", null);
            if (fieldValue != null)
            {
                pozycje.P_29 = ((int)Math.Round(fieldValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            // P_30
            fieldValue = GetValue<decimal?>("P030", null);
            if (fieldValue != null)
            {
                pozycje.P_30 = ((int)Math.Round(fieldValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            // P_31
            fieldValue = GetValue<decimal?>("P031", null);
            if (fieldValue != null)
            {
                pozycje.P_31 = ((int)Math.Round(fieldValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            // P_32
            fieldValue = GetValue<decimal?>("P032", null);
            if (fieldValue != null)
            {
                pozycje.P_32 = ((int)Math.Round(fieldValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            // P_33
            fieldValue = GetValue<decimal?>("P033", null);
            if (fieldValue != null)
            {
                pozycje.P_33 = ((int)Math.Round(fieldValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            // P_34
            fieldValue = GetValue<decimal?>("P034", null);
            if (fieldValue != null)
            {
                pozycje.P_34 = ((int)Math.Round(fieldValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            // P_35
            fieldValue = GetValue<decimal?>("P035", null);
            if (fieldValue != null)
            {
                pozycje.P_35 = ((int)Math.Round(fieldValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            // P_36
            fieldValue = GetValue<decimal?>("P036", null);
            if (fieldValue != null)
            {
                pozycje.P_36 = ((int)Math.Round(fieldValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            // P_37
            fieldValue = GetValue<decimal?>("P037", null);
            if (fieldValue != null)
            {
                pozycje.P_37 = ((int)Math.Round(fieldValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            // P_38
            fieldValue = GetValue<decimal?>("P038", null);
            if (fieldValue != null)
            {
                pozycje.P_38 = ((int)Math.Round(fieldValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            // P_39
            fieldValue = GetValue<decimal?>("P039", null);
            if (fieldValue != null)
            {
                pozycje.P_39 = ((int)Math.Round(fieldValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            // P_40
            fieldValue = GetValue<decimal?>("P040", null);
            if (fieldValue != null)
            {
                pozycje.P_40 = ((int)Math.Round(fieldValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            // P_41
            fieldValue = GetValue<decimal?>("P041", null);
            if (fieldValue != null)
            {
                pozycje.P_41 = ((int)Math.Round(fieldValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            // P_42
            fieldValue = GetValue<decimal?>("P042", null);
            if (fieldValue != null)
            {
                pozycje.P_42 = ((int)Math.Round(fieldValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            // P_43
            fieldValue = GetValue<decimal?>("P043", null);
            if (fieldValue != null)
            {
                pozycje.P_43 = ((int)Math.Round(fieldValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            // P_44
            fieldValue = GetValue<decimal?>("P044", null);
            if (fieldValue != null)
            {
                pozycje.P_44 = ((int)Math.Round(fieldValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            // P_45
            fieldValue = GetValue<decimal?>("P045", null);
            if (fieldValue != null)
            {
                pozycje.P_45 = ((int)Math.Round(fieldValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            // P_46
            fieldValue = GetValue<decimal?>("P046", null);
            if (fieldValue != null)
            {
                pozycje.P_46 = ((int)Math.Round(fieldValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            // P_47
            fieldValue = GetValue<decimal?>("P047", null);
            if (fieldValue != null)
            {
                pozycje.P_47 = ((int)Math.Round(fieldValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            // P_48
            fieldValue = GetValue<decimal?>("P048", null);
            if (fieldValue != null)
            {
                pozycje.P_48 = ((int)Math.Round(fieldValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            // P_49
            fieldValue = GetValue<decimal?>("P049", null);
            if (fieldValue != null)
            {
                pozycje.P_49 = ((int)Math.Round(fieldValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            // P_50
            fieldValue = GetValue<decimal?>("P050", null);
            if (fieldValue != null)
            {
                pozycje.P_50 = ((int)Math.Round(fieldValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            // P_51
            fieldValue = GetValue<decimal?>("P051", null);
            if (fieldValue != null)
            {
                pozycje.P_51 = ((int)Math.Round(fieldValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            // P_52
            fieldValue = GetValue<decimal?>("P052", null);
            if (fieldValue != null)
            {
                pozycje.P_52 = ((int)Math.Round(fieldValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            // P_53
            fieldValue = GetValue<decimal?>("P053", null);
            if (fieldValue != null)
            {
                pozycje.P_53 = ((int)Math.Round(fieldValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            // P_54
            fieldValue = GetValue<decimal?>("P054", null);
            if (fieldValue != null)
            {
                pozycje.P_54 = ((int)Math.Round(fieldValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            // P_55
            fieldValue = GetValue<decimal?>("P055", null);
            if (fieldValue != null)
            {
                pozycje.P_55 = ((int)Math.Round(fieldValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            // P_56
            fieldValue = GetValue<decimal?>("P056", null);
            if (fieldValue != null)
            {
                pozycje.P_56 = ((int)Math.Round(fieldValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            // P_57
            fieldValue = GetValue<decimal?>("P057", null);
            if (fieldValue != null)
            {
                pozycje.P_57 = ((int)Math.Round(fieldValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            // P_58
            fieldValue = GetValue<decimal?>("P058", null);
            if (fieldValue != null)
            {
                pozycje.P_58 = ((int)Math.Round(fieldValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            // P_59
            fieldValue = GetValue<decimal?>("P059", null);
            if (fieldValue != null)
            {
                pozycje.P_59 = ((int)Math.Round(fieldValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            // P_60
            fieldValue = GetValue<decimal?>("P060", null);
            if (fieldValue != null)
            {
                pozycje.P_60 = ((int)Math.Round(fieldValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            // P_61
            fieldValue = GetValue<decimal?>("P061", null);
            if (fieldValue != null)
            {
                pozycje.P_61 = ((int)Math.Round(fieldValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            // P_62
            int? binarValue = GetValue<int?>("P062", null);
            // P_62 to P_65 accept only the value 1. Null, 0 or any other number sets the Specified
            // flag to false, which tells XmlSerializer to omit the element.
            if (binarValue != null && binarValue >= 1 && binarValue <= 1)
            {
                pozycje.P_62 = Convert.ToSByte(binarValue);
                pozycje.P_62Specified = true;
            }
            else
            {
                pozycje.P_62Specified = false;
            }

            // P_63
            binarValue = GetValue<int?>("P063", null);
            if (binarValue != null && binarValue >= 1 && binarValue <= 1)
            {
                pozycje.P_63 = Convert.ToSByte(binarValue);
                pozycje.P_63Specified = true;
            }
            else
            {
                pozycje.P_63Specified = false;
            }

            // P_64
            binarValue = GetValue<int?>("P064", null);
            if (binarValue != null && binarValue >= 1 && binarValue <= 1)
            {
                pozycje.P_64 = Convert.ToSByte(binarValue);
                pozycje.P_64Specified = true;
            }
            else
            {
                pozycje.P_64Specified = false;
            }

            // P_65
            binarValue = GetValue<int?>("P065", null);
            if (binarValue != null && binarValue >= 1 && binarValue <= 1)
            {
                pozycje.P_65 = Convert.ToSByte(binarValue);
                pozycje.P_65Specified = true;
            }
            else
            {
                pozycje.P_65Specified = false;
            }

            // P_66
            binarValue = GetValue<int?>("P066", null);
            // P_66 to P_68 accept 1 or 2. A 3 or a 0, for example, leaves the element unspecified
            // and therefore omitted.
            if (binarValue != null && binarValue >= 1 && binarValue <= 2)
            {
                pozycje.P_66 = Convert.ToSByte(binarValue);
                pozycje.P_66Specified = true;
            }
            else
            {
                pozycje.P_66Specified = false;
            }

            // P_67
            binarValue = GetValue<int?>("P067", null);
            if (binarValue != null && binarValue >= 1 && binarValue <= 2)
            {
                pozycje.P_67 = Convert.ToSByte(binarValue);
                pozycje.P_67Specified = true;
            }
            else
            {
                pozycje.P_67Specified = false;
            }

            // P_68
            binarValue = GetValue<int?>("P068", null);
            if (binarValue != null && binarValue >= 1 && binarValue <= 2)
            {
                pozycje.P_68 = Convert.ToSByte(binarValue);
                pozycje.P_68Specified = true;
            }
            else
            {
                pozycje.P_68Specified = false;
            }

            // P_73
            pozycje.P_73 = GetValue<string>("P073", null);

            // P_74
            pozycje.P_74 = GetValue<DateTime>("P074", DateTime.Now.Date);
            // P_74 is always emitted; when P074 is absent it falls back to today's date with the
            // time cut off.
            pozycje.P_74Specified = true;

            return pozycje;
        }

        /// <summary>
        /// Reads the NIP from P001, the surname from P009_1, the first name from P009_2 and the
        /// birth date from P009_3, all through the overload without a default.
        /// </summary>
        private TIdentyfikatorOsobyFizycznej2 IdentyfikatorOsobyFizycznej()
        {
            var identyfikator = new TIdentyfikatorOsobyFizycznej2()
                {
                    NIP = GetValue<string>("P001"),
                    Nazwisko = GetValue<string>("P009_1"),
                    ImiePierwsze = GetValue<string>("P009_2"),
                    DataUrodzenia = GetValue<DateTime>("P009_3")
                };

            return identyfikator;
        }

        /// <summary>
        /// PelnaNazwa starts from P009 and is replaced by P009_1 when that value is non-empty.
        /// REGON comes from P009_2 with every hyphen removed, so "12-345" becomes "12345".
        /// </summary>
        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            TIdentyfikatorOsobyNiefizycznej osobaNiefizyczna = new TIdentyfikatorOsobyNiefizycznej();
            osobaNiefizyczna.NIP = GetValue<string>("P001");
            osobaNiefizyczna.PelnaNazwa = GetValue<string>("P009");

            string pelnaNazwa = GetValue<string>("P009_1");
            if (!string.IsNullOrEmpty(pelnaNazwa))
            {
                osobaNiefizyczna.PelnaNazwa = pelnaNazwa;
            }

            string regon = GetValue<string>("P009_2");
            if (!string.IsNullOrEmpty(regon))
            {
                regon = regon.Replace("-", "");
            }

            osobaNiefizyczna.REGON = regon;

            return osobaNiefizyczna;
        }

        /// <summary>
        /// P007 defaults to 1. If ToSByte overflows, the exception is swallowed and Value keeps its
        /// default of 0, which Construct then treats as "no ORD-ZU".
        /// </summary>
        private TNaglowekCelZlozenia CelZlozenia()
        {
            TNaglowekCelZlozenia celZlozenia = new TNaglowekCelZlozenia();

            int value = GetValue<int>("P007", 1);

            try
            {
                celZlozenia.Value = Convert.ToSByte(value);
            }
            catch
            {}

            return celZlozenia;
        }

        /// <summary>
        /// The new instance already carries the system code, tax code, liability kind and schema
        /// version set by its constructor. Its enum Value is left at its default.
        /// </summary>
        private TNaglowekKodFormularza KodFormularza()
        {
            return new TNaglowekKodFormularza();
        }


        /// <summary>
        /// The attachment carries only a header and P_13, whose text is taken from PZ1013 without a
        /// default.
        /// </summary>
        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            Zalacznik_ORDZU ord = new Zalacznik_ORDZU();
            ord.Naglowek = NaglowekORDZU();
            ord.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
            ord.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();
            ord.PozycjeSzczegolowe.P_13.Value = GetValue<string>("PZ1013");

            return ord;
        }

        /// <summary>
        /// Variant 3 matches the "(3)" in the kodSystemowy that TNaglowek_ORDZUKodFormularza sets
        /// in its constructor.
        /// </summary>
        private TNaglowek_ORDZU NaglowekORDZU()
        {
            return new TNaglowek_ORDZU()
                {
                    KodFormularza = new TNaglowek_ORDZUKodFormularza(),
                    WariantFormularza = 3
                };
        }


        #region Sumowanie pól

        /// <summary>
        /// Parses each input amount it needs, treating null as 0, then writes the derived fields
        /// back as strings. P_40, P_41, P_51, P_54, P_56, P_60 and P_61 are never read here, only
        /// written. decimal.Parse throws FormatException on text that is not a number.
        /// </summary>
        private void SumUpFields(Deklaracja declaration)
        {
            var pozycje = declaration.PozycjeSzczegolowe;
            // A declaration without a detailed-items section is returned untouched.
            if (pozycje == null)
                return;


            decimal p_10 = pozycje.P_10 == null ? 0 : decimal.Parse(pozycje.P_10);
            decimal p_11 = pozycje.P_11 == null ? 0 : decimal.Parse(pozycje.P_11);
            decimal p_12 = pozycje.P_12 == null ? 0 : decimal.Parse(pozycje.P_12);
            decimal p_13 = pozycje.P_13 == null ? 0 : decimal.Parse(pozycje.P_13);
            decimal p_14 = pozycje.P_14 == null ? 0 : decimal.Parse(pozycje.P_14);
            decimal p_15 = pozycje.P_15 == null ? 0 : decimal.Parse(pozycje.P_15);
            decimal p_16 = pozycje.P_16 == null ? 0 : decimal.Parse(pozycje.P_16);
            decimal p_17 = pozycje.P_17 == null ? 0 : decimal.Parse(pozycje.P_17);
            decimal p_18 = pozycje.P_18 == null ? 0 : decimal.Parse(pozycje.P_18);
            decimal p_19 = pozycje.P_19 == null ? 0 : decimal.Parse(pozycje.P_19);
            decimal p_20 = pozycje.P_20 == null ? 0 : decimal.Parse(pozycje.P_20);
            decimal p_21 = pozycje.P_21 == null ? 0 : decimal.Parse(pozycje.P_21);
            decimal p_22 = pozycje.P_22 == null ? 0 : decimal.Parse(pozycje.P_22);
            decimal p_23 = pozycje.P_23 == null ? 0 : decimal.Parse(pozycje.P_23);
            decimal p_24 = pozycje.P_24 == null ? 0 : decimal.Parse(pozycje.P_24);
            decimal p_25 = pozycje.P_25 == null ? 0 : decimal.Parse(pozycje.P_25);
            decimal p_26 = pozycje.P_26 == null ? 0 : decimal.Parse(pozycje.P_26);
            decimal p_27 = pozycje.P_27 == null ? 0 : decimal.Parse(pozycje.P_27);
            decimal p_28 = pozycje.P_28 == null ? 0 : decimal.Parse(pozycje.P_28);
            decimal p_29 = pozycje.P_29 == null ? 0 : decimal.Parse(pozycje.P_29);
            decimal p_30 = pozycje.P_30 == null ? 0 : decimal.Parse(pozycje.P_30);
            decimal p_31 = pozycje.P_31 == null ? 0 : decimal.Parse(pozycje.P_31);
            decimal p_32 = pozycje.P_32 == null ? 0 : decimal.Parse(pozycje.P_32);
            decimal p_33 = pozycje.P_33 == null ? 0 : decimal.Parse(pozycje.P_33);
            decimal p_34 = pozycje.P_34 == null ? 0 : decimal.Parse(pozycje.P_34);
            decimal p_35 = pozycje.P_35 == null ? 0 : decimal.Parse(pozycje.P_35);
            decimal p_36 = pozycje.P_36 == null ? 0 : decimal.Parse(pozycje.P_36);
            decimal p_37 = pozycje.P_37 == null ? 0 : decimal.Parse(pozycje.P_37);
            decimal p_38 = pozycje.P_38 == null ? 0 : decimal.Parse(pozycje.P_38);
            decimal p_39 = pozycje.P_39 == null ? 0 : decimal.Parse(pozycje.P_39);
            decimal p_42 = pozycje.P_42 == null ? 0 : decimal.Parse(pozycje.P_42);
            decimal p_43 = pozycje.P_43 == null ? 0 : decimal.Parse(pozycje.P_43);
            decimal p_44 = pozycje.P_44 == null ? 0 : decimal.Parse(pozycje.P_44);
            decimal p_45 = pozycje.P_45 == null ? 0 : decimal.Parse(pozycje.P_45);
            decimal p_46 = pozycje.P_46 == null ? 0 : decimal.Parse(pozycje.P_46);
            decimal p_47 = pozycje.P_47 == null ? 0 : decimal.Parse(pozycje.P_47);
            decimal p_48 = pozycje.P_48 == null ? 0 : decimal.Parse(pozycje.P_48);
            decimal p_49 = pozycje.P_49 == null ? 0 : decimal.Parse(pozycje.P_49);
            decimal p_50 = pozycje.P_50 == null ? 0 : decimal.Parse(pozycje.P_50);
            decimal p_52 = pozycje.P_52 == null ? 0 : decimal.Parse(pozycje.P_52);
            decimal p_53 = pozycje.P_53 == null ? 0 : decimal.Parse(pozycje.P_53);
            decimal p_55 = pozycje.P_55 == null ? 0 : decimal.Parse(pozycje.P_55);
            decimal p_57 = pozycje.P_57 == null ? 0 : decimal.Parse(pozycje.P_57);
            decimal p_58 = pozycje.P_58 == null ? 0 : decimal.Parse(pozycje.P_58);
            decimal p_59 = pozycje.P_59 == null ? 0 : decimal.Parse(pozycje.P_59);

            // This total skips P_12, P_14 and other even codes. For example, P_10 = 100, P_11 = 50
            // and P_13 = 200, with all others null, gives P_40 = 350.
            var p40 = p_10 + p_11 + p_13 + p_15 + p_17 + p_19 + p_21 + p_22 + p_23 + p_25 + p_27 + p_29 +
                      p_31 + p_32 + p_34;
            // The int cast truncates toward zero, unlike the AwayFromZero rounding used when
            // building, so "10.7" read from XML becomes "10". Amounts built by Construct are
            // already whole, so the cast does not change them.
            pozycje.P_40 = ((int)p40).ToString();

            // Example: P_16 = 23, P_18 = 10 and P_38 = 5, with all others zero, gives P_41 = 28.
            var p41 = p_16 + p_18 + p_20 + p_24 + p_26 + p_28 + p_30 + p_33 + p_35 + p_36 + p_37 - p_38 - p_39;
            pozycje.P_41 = ((int)p41).ToString();

            decimal p51 = 0;
            // P_51 is summed only when at least one of the listed inputs is present; otherwise it
            // is written as "0". Both branches give the same number when all the inputs are null.
            if (pozycje.P_42 != null || pozycje.P_44 != null || pozycje.P_46 != null || pozycje.P_47 != null || 
                pozycje.P_48 != null || pozycje.P_49 != null || pozycje.P_50 != null)
            {
                p51 = p_42 + p_44 + p_46 + p_47 + p_48 + p_49 + p_50;
                pozycje.P_51 = ((int)p51).ToString();
            }
            else
            {
                pozycje.P_51 = "0";
            }

            // Clamped at zero. For example, p41 = 28, p51 = 10, P_52 = 3 and P_53 = 0 give 15,
            // while p51 = 40 would go negative and yield 0.
            var p54 = Math.Max(p41 - p51 - p_52 - p_53, 0);
            pozycje.P_54 = ((int)p54).ToString();

            decimal p56 = 0;
            // When p51 is at least p41, the excess plus P_55 is stored. For example, p51 = 40, p41
            // = 28 and P_55 = 2 give 14. When p51 equals p41 the result is just P_55, and when p51
            // is smaller P_56 is "0".
            if ((p51 - p41) >= 0)
            {
                p56 = p51 - p41 + p_55;
            }
            pozycje.P_56 = ((int)(p56)).ToString();

            // An absent P_57 is written as "0", so the element always appears after summing.
            if (pozycje.P_57 == null)
            {
                pozycje.P_57 = ((int)p_57).ToString();    
            }

            decimal p60 = 0;
            // P_60 is rewritten only when P_57 is positive. For example, P_57 = 30, P_58 = 10 and
            // P_59 = 5 give 15. Otherwise P_60 keeps whatever value came in, or stays null.
            if (p_57 > 0)
            {
                p60 = p_57 - p_58 - p_59;
                pozycje.P_60 = ((int)p60).ToString();
            }

            decimal p61 = 0;
            // P_56 was assigned a few lines above, so P_61 becomes p56 minus P_57 and may be
            // negative. For example, p56 = 14 and P_57 = 30 give "-16".
            if (pozycje.P_56 != null || pozycje.P_57 != null)
            {
                p61 = p56 - p_57;
                pozycje.P_61 = ((int)p61).ToString();
            }
            else
            {
                pozycje.P_61 = "0";
            }
        }

        #endregion

    }
}
