/*
 * Builds a VAT-7 (15) declaration as an XmlDocument from a dictionary that maps field codes to raw
 * string values, then recomputes its summed positions. Construct stores the dictionary in a field
 * and fills the header, the taxpayer section and the detail positions through private builders.
 * Every builder reads its input through GetValue, which passes the raw string (null when the key
 * is absent) and an optional fallback to the form type's converter. When the submission purpose
 * equals 2, an ORD-ZU attachment holding a justification text is added. SumUpFields then
 * overwrites the totals before serialization, and the public XmlDocument overload runs the same
 * arithmetic on an existing document.
 */
using eDeklaracje.TaxDeclarationFormContracts;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace eDeklaracje.TaxDeclarationForms.Vat7_15
{
    /// <summary>
    /// Kontruktor deklaracji VAT-7 (15)
    /// </summary>
    internal class DeclarationConstructor
    {
        /// <summary>
        /// Konwerter wartości pol 
        /// </summary>
        private ValueDataTypeConverter valueConverter;

        /// <summary>
        /// Holds the dictionary from the latest Construct call and is replaced on each call; both
        /// GetValue overloads read it, so it is null until Construct has run.
        /// </summary>
        private Dictionary<string, string> taxDeclarationFields;

        /// <summary>
        /// Obiekt do serializacji paczki podatkowej
        /// </summary>
        private XmlCreator<Deklaracja> xmlCreator;

        /// <summary>
        /// Tworzy obiekt DeclarationConstructor
        /// </summary>
        /// <param name="formType"></param>
        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            // GetValue hands every field name and raw string to this converter, so all
            // string-to-type rules for the form live there.
            valueConverter = new ValueDataTypeConverter(formType);
            // One serializer wrapper is shared by Construct and the public SumUpFields overload
            // for turning the object model into XML.
            xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        /// <summary>
        /// Kosntruuje deklarację
        /// </summary>
        /// <param name="taxDeclarationFields"></param>
        /// <returns></returns>
        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            // Must be assigned before any builder runs, because each builder looks its fields up
            // in this dictionary through GetValue.
            this.taxDeclarationFields = taxDeclarationFields;
            var declaration = new Deklaracja();
            
            // The header is built first because the ORD-ZU check below reads its submission
            // purpose.
            declaration.Naglowek = Naglowek();
            declaration.Podmiot1 = Podmiot1();
            declaration.PozycjeSzczegolowe = PozycjeSzczegolowe();

            // The purpose comes from P007 and defaults to 1, so the ORD-ZU attachment with its
            // PZ1013 text is added only when the caller explicitly supplies 2.
            if (declaration.Naglowek.CelZlozenia.Value == 2)
	        {
                declaration.Zalaczniki = new DeklaracjaZalaczniki();
                declaration.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();
	        }

            // Runs after the detail positions are filled, so the computed P_38, P_39, P_48, P_51,
            // P_53, P_54 and P_58 (and P_57 when P_54 is positive) replace any values entered for
            // those codes.
            SumUpFields(declaration);            
            return xmlCreator.Create(declaration);
        }

        /// <summary>
        /// Sumuje pola deklaracji
        /// </summary>
        /// <param name="xmlDeclaration">Deklaracja w XML-u</param>
        /// <returns>Deklaracja w XML-u</returns>
        public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
        {
            // Reads the given document with the serializer wrapper, recomputes the totals and
            // serializes the result again; the field dictionary is not consulted on this path.
            var declaration = xmlCreator.Create(xmlDeclaration);
            SumUpFields(declaration);
            return xmlCreator.Create(declaration);
        }

        #region Helpers
        /// <summary>
        /// Pobiera wartość pola zadeklarowanego
        /// </summary>
        /// <typeparam name="T">Typ zwracanej wartości</typeparam>
        /// <param name="fieldName">Nazwa pola</param>
        /// <returns>Wartość pola</returns>
        private T GetValue<T>(string fieldName)
        {
            string stringValue = null;
            // A missing key leaves stringValue null, so the converter alone decides what an absent
            // field becomes; Construct must already have set taxDeclarationFields or the lookup
            // fails.
            taxDeclarationFields.TryGetValue(fieldName, out stringValue);
            return valueConverter.GetValue<T>(fieldName, stringValue);
        }

        /// <summary>
        /// Pobiera wartość pola zadeklarowanego
        /// </summary>
        /// <typeparam name="T">Typ zwracanej wartości</typeparam>
        /// <param name="fieldName">Nazwa pola</param>
        /// <param name="defaultValue">Wartość zwracana, jeśli pole nie jest zadeklarowane</param>
        /// <returns>Wartość pola</returns>
        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string stringValue = null;
            // Same lookup as above, but the converter also receives defaultValue, which is how the
            // builders supply fallbacks such as the previous month or the year 2015.
            taxDeclarationFields.TryGetValue(fieldName, out stringValue);
            return valueConverter.GetValue<T>(fieldName, stringValue, defaultValue);
        }
        #endregion

        #region Declaration Methods
        /// <summary>
        /// Tworzy obiekt nagłówka
        /// </summary>
        private TNaglowek Naglowek()
        {
            var naglowek = new TNaglowek();

            // The form code object sets its attributes in its own constructor, so no dictionary
            // field is read for it.
            naglowek.KodFormularza = KodFormularza();
            
            // The variant number is fixed here rather than read from the fields.
            naglowek.WariantFormularza = 15;
            naglowek.CelZlozenia = CelZlozenia();


            // The default month is the previous calendar month, so a run in May gives 4 and a run
            // in January gives 12; Convert.ToSByte throws OverflowException for values outside
            // -128..127.
            naglowek.Miesiac = Convert.ToSByte(GetValue<int>("P004", DateTime.Now.Month == 1 ? 12 : DateTime.Now.Month - 1));
            // The year defaults to 2015 and is kept as text because Rok is serialized as an xsd
            // gYear string.
            naglowek.Rok = GetValue<int>("P005", 2015).ToString();

            if (naglowek.Rok == "2015")
            {
                // For the year 2015, a month below 7 is raised to 7, so P004 = 3 yields 7 while 9
                // stays 9.
                naglowek.Miesiac = Math.Max((sbyte)7, naglowek.Miesiac);
            }


                // The tax office code defaults to an empty string when P006 is absent.
                string kodUrzedu = GetValue<string>("P006", "");
                try
                {
                    // Enum member names are matched with an Item prefix, so a bare code has the
                    // prefix prepended while a code that already has it is left alone.
                    if (!kodUrzedu.StartsWith("Item"))
                        kodUrzedu = "Item" + kodUrzedu;

                    // Any exception in this block, whether from an unknown enum name or a null
                    // code, is swallowed, and KodUrzedu keeps the enum's default value.
                    naglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), kodUrzedu);
                }
                catch {  }

            return naglowek;
        }

        /// <summary>
        /// Tworzy obiekt sekcji podatnik
        /// </summary>
        private DeklaracjaPodmiot1 Podmiot1()
        {
            var podmiot1 = new DeklaracjaPodmiot1();

            // P008 selects the taxpayer kind and defaults to 1: 1 gives the non-natural person
            // identifier, 2 the natural person one, and any other value leaves Item null.
            int identyfikator = GetValue<int>("P008", 1);
            if (identyfikator == 1)
            {                
                podmiot1.Item = IdentyfikatorOsobyNiefizycznej();
            }
            else if (identyfikator == 2)
            {
                podmiot1.Item = IdentyfikatorOsobyFizycznej();
            }

            return podmiot1;
        }



        /// <summary>
        /// Tworzy obiekt pozycji szczegolowych
        /// </summary>
        private PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            var pozycjeSzczegolowe = new PozycjeSzczegolowe();

            // A field that was not entered stays null, so XmlSerializer leaves its element out.
            // Entered amounts are rounded to whole numbers, so 10.99 is written as "11".
            var nullableDecimal = GetValue<decimal?>("P010", null);
            // AwayFromZero rounds 10.5 to 11 and -10.5 to -11; the int cast throws
            // OverflowException for amounts beyond the int range.
            if (nullableDecimal.HasValue)
                pozycjeSzczegolowe.P_10 = ((int)Math.Round(nullableDecimal.Value, MidpointRounding.AwayFromZero)).ToString();

            nullableDecimal = GetValue<decimal?>("P011", null);
            if (nullableDecimal.HasValue)
                pozycjeSzczegolowe.P_11 = ((int)Math.Round(nullableDecimal.Value, MidpointRounding.AwayFromZero)).ToString();

            nullableDecimal = GetValue<decimal?>("P012", null);
            if (nullableDecimal.HasValue)
                pozycjeSzczegolowe.P_12 = ((int)Math.Round(nullableDecimal.Value, MidpointRounding.AwayFromZero)).ToString();

            nullableDecimal = GetValue<decimal?>("P013", null);
            if (nullableDecimal.HasValue)
                pozycjeSzczegolowe.P_13 = ((int)Math.Round(nullableDecimal.Value, MidpointRounding.AwayFromZero)).ToString();

            nullableDecimal = GetValue<decimal?>("P014", null);
            if (nullableDecimal.HasValue)
                pozycjeSzczegolowe.P_14 = ((int)Math.Round(nullableDecimal.Value, MidpointRounding.AwayFromZero)).ToString();

            nullableDecimal = GetValue<decimal?>("P015", null);
            if (nullableDecimal.HasValue)
                pozycjeSzczegolowe.P_15 = ((int)Math.Round(nullableDecimal.Value, MidpointRounding.AwayFromZero)).ToString();

            nullableDecimal = GetValue<decimal?>("P016", null);
            if (nullableDecimal.HasValue)
                pozycjeSzczegolowe.P_16 = ((int)Math.Round(nullableDecimal.Value, MidpointRounding.AwayFromZero)).ToString();

            nullableDecimal = GetValue<decimal?>("P017", null);
            if (nullableDecimal.HasValue)
                pozycjeSzczegolowe.P_17 = ((int)Math.Round(nullableDecimal.Value, MidpointRounding.AwayFromZero)).ToString();

            nullableDecimal = GetValue<decimal?>("P018", null);
            if (nullableDecimal.HasValue)
                pozycjeSzczegolowe.P_18 = ((int)Math.Round(nullableDecimal.Value, MidpointRounding.AwayFromZero)).ToString();

            nullableDecimal = GetValue<decimal?>("P019", null);
            if (nullableDecimal.HasValue)
                pozycjeSzczegolowe.P_19 = ((int)Math.Round(nullableDecimal.Value, MidpointRounding.AwayFromZero)).ToString();

            nullableDecimal = GetValue<decimal?>("P020", null);
            if (nullableDecimal.HasValue)
                pozycjeSzczegolowe.P_20 = ((int)Math.Round(nullableDecimal.Value, MidpointRounding.AwayFromZero)).ToString();

            nullableDecimal = GetValue<decimal?>("P021", null);
            if (nullableDecimal.HasValue)
                pozycjeSzczegolowe.P_21 = ((int)Math.Round(nullableDecimal.Value, MidpointRounding.AwayFromZero)).ToString();

            nullableDecimal = GetValue<decimal?>("P022", null);
            if (nullableDecimal.HasValue)
                pozycjeSzczegolowe.P_22 = ((int)Math.Round(nullableDecimal.Value, MidpointRounding.AwayFromZero)).ToString();

            nullableDecimal = GetValue<decimal?>("P023", null);
            if (nullableDecimal.HasValue)
                pozycjeSzczegolowe.P_23 = ((int)Math.Round(nullableDecimal.Value, MidpointRounding.AwayFromZero)).ToString();

            nullableDecimal = GetValue<decimal?>("P024", null);
            if (nullableDecimal.HasValue)
                pozycjeSzczegolowe.P_24 = ((int)Math.Round(nullableDecimal.Value, MidpointRounding.AwayFromZero)).ToString();

            nullableDecimal = GetValue<decimal?>("P025", null);
            if (nullableDecimal.HasValue)
                pozycjeSzczegolowe.P_25 = ((int)Math.Round(nullableDecimal.Value, MidpointRounding.AwayFromZero)).ToString();

            nullableDecimal = GetValue<decimal?>("P026", null);
            if (nullableDecimal.HasValue)
                pozycjeSzczegolowe.P_26 = ((int)Math.Round(nullableDecimal.Value, MidpointRounding.AwayFromZero)).ToString();

            nullableDecimal = GetValue<decimal?>("P027", null);
            if (nullableDecimal.HasValue)
                pozycjeSzczegolowe.P_27 = ((int)Math.Round(nullableDecimal.Value, MidpointRounding.AwayFromZero)).ToString();

            nullableDecimal = GetValue<decimal?>("P028", null);
            if (nullableDecimal.HasValue)
                pozycjeSzczegolowe.P_28 = ((int)Math.Round(nullableDecimal.Value, MidpointRounding.AwayFromZero)).ToString();

            nullableDecimal = GetValue<decimal?>("P029", null);
            if (nullableDecimal.HasValue)
                pozycjeSzczegolowe.P_29 = ((int)Math.Round(nullableDecimal.Value, MidpointRounding.AwayFromZero)).ToString();

            nullableDecimal = GetValue<decimal?>("P030", null);
            if (nullableDecimal.HasValue)
                pozycjeSzczegolowe.P_30 = ((int)Math.Round(nullableDecimal.Value, MidpointRounding.AwayFromZero)).ToString();

            nullableDecimal = GetValue<decimal?>("P031", null);
            if (nullableDecimal.HasValue)
                pozycjeSzczegolowe.P_31 = ((int)Math.Round(nullableDecimal.Value, MidpointRounding.AwayFromZero)).ToString();

            nullableDecimal = GetValue<decimal?>("P032", null);
            if (nullableDecimal.HasValue)
                pozycjeSzczegolowe.P_32 = ((int)Math.Round(nullableDecimal.Value, MidpointRounding.AwayFromZero)).ToString();

            nullableDecimal = GetValue<decimal?>("P033", null);
            if (nullableDecimal.HasValue)
                pozycjeSzczegolowe.P_33 = ((int)Math.Round(nullableDecimal.Value, MidpointRounding.AwayFromZero)).ToString();

            nullableDecimal = GetValue<decimal?>("P034", null);
            if (nullableDecimal.HasValue)
                pozycjeSzczegolowe.P_34 = ((int)Math.Round(nullableDecimal.Value, MidpointRounding.AwayFromZero)).ToString();

            nullableDecimal = GetValue<decimal?>("P035", null);
            if (nullableDecimal.HasValue)
                pozycjeSzczegolowe.P_35 = ((int)Math.Round(nullableDecimal.Value, MidpointRounding.AwayFromZero)).ToString();

            nullableDecimal = GetValue<decimal?>("P036", null);
            if (nullableDecimal.HasValue)
                pozycjeSzczegolowe.P_36 = ((int)Math.Round(nullableDecimal.Value, MidpointRounding.AwayFromZero)).ToString();

            nullableDecimal = GetValue<decimal?>("P037", null);
            if (nullableDecimal.HasValue)
                pozycjeSzczegolowe.P_37 = ((int)Math.Round(nullableDecimal.Value, MidpointRounding.AwayFromZero)).ToString();

            // Whatever is read here for P_38, and below for P_39, P_48, P_51, P_53, P_54 and P_58,
            // is overwritten by SumUpFields before Construct returns.
            nullableDecimal = GetValue<decimal?>("P038", null);
            if (nullableDecimal.HasValue)
                pozycjeSzczegolowe.P_38 = ((int)Math.Round(nullableDecimal.Value, MidpointRounding.AwayFromZero)).ToString();

            nullableDecimal = GetValue<decimal?>("P039", null);
            if (nullableDecimal.HasValue)
                pozycjeSzczegolowe.P_39 = ((int)Math.Round(nullableDecimal.Value, MidpointRounding.AwayFromZero)).ToString();

            nullableDecimal = GetValue<decimal?>("P040", null);
            if (nullableDecimal.HasValue)
                pozycjeSzczegolowe.P_40 = ((int)Math.Round(nullableDecimal.Value, MidpointRounding.AwayFromZero)).ToString();

            nullableDecimal = GetValue<decimal?>("P041", null);
            if (nullableDecimal.HasValue)
                pozycjeSzczegolowe.P_41 = ((int)Math.Round(nullableDecimal.Value, MidpointRounding.AwayFromZero)).ToString();

            nullableDecimal = GetValue<decimal?>("P042", null);
            if (nullableDecimal.HasValue)
                pozycjeSzczegolowe.P_42 = ((int)Math.Round(nullableDecimal.Value, MidpointRounding.AwayFromZero)).ToString();

            nullableDecimal = GetValue<decimal?>("P043", null);
            if (nullableDecimal.HasValue)
                pozycjeSzczegolowe.P_43 = ((int)Math.Round(nullableDecimal.Value, MidpointRounding.AwayFromZero)).ToString();

            nullableDecimal = GetValue<decimal?>("P044", null);
            if (nullableDecimal.HasValue)
                pozycjeSzczegolowe.P_44 = ((int)Math.Round(nullableDecimal.Value, MidpointRounding.AwayFromZero)).ToString();

            nullableDecimal = GetValue<decimal?>("P045", null);
            if (nullableDecimal.HasValue)
                pozycjeSzczegolowe.P_45 = ((int)Math.Round(nullableDecimal.Value, MidpointRounding.AwayFromZero)).ToString();

            nullableDecimal = GetValue<decimal?>("P046", null);
            if (nullableDecimal.HasValue)
                pozycjeSzczegolowe.P_46 = ((int)Math.Round(nullableDecimal.Value, MidpointRounding.AwayFromZero)).ToString();

            nullableDecimal = GetValue<decimal?>("P047", null);
            if (nullableDecimal.HasValue)
                pozycjeSzczegolowe.P_47 = ((int)Math.Round(nullableDecimal.Value, MidpointRounding.AwayFromZero)).ToString();

            nullableDecimal = GetValue<decimal?>("P048", null);
            if (nullableDecimal.HasValue)
                pozycjeSzczegolowe.P_48 = ((int)Math.Round(nullableDecimal.Value, MidpointRounding.AwayFromZero)).ToString();

            nullableDecimal = GetValue<decimal?>("P049", null);
            if (nullableDecimal.HasValue)
                pozycjeSzczegolowe.P_49 = ((int)Math.Round(nullableDecimal.Value, MidpointRounding.AwayFromZero)).ToString();

            nullableDecimal = GetValue<decimal?>("P050", null);
            if (nullableDecimal.HasValue)
                pozycjeSzczegolowe.P_50 = ((int)Math.Round(nullableDecimal.Value, MidpointRounding.AwayFromZero)).ToString();

            nullableDecimal = GetValue<decimal?>("P051", null);
            if (nullableDecimal.HasValue)
                pozycjeSzczegolowe.P_51 = ((int)Math.Round(nullableDecimal.Value, MidpointRounding.AwayFromZero)).ToString();

            nullableDecimal = GetValue<decimal?>("P052", null);
            if (nullableDecimal.HasValue)
                pozycjeSzczegolowe.P_52 = ((int)Math.Round(nullableDecimal.Value, MidpointRounding.AwayFromZero)).ToString();

            nullableDecimal = GetValue<decimal?>("P053", null);
            if (nullableDecimal.HasValue)
                pozycjeSzczegolowe.P_53 = ((int)Math.Round(nullableDecimal.Value, MidpointRounding.AwayFromZero)).ToString();

            nullableDecimal = GetValue<decimal?>("P054", null);
            if (nullableDecimal.HasValue)
                pozycjeSzczegolowe.P_54 = ((int)Math.Round(nullableDecimal.Value, MidpointRounding.AwayFromZero)).ToString();

            nullableDecimal = GetValue<decimal?>("P055", null);
            if (nullableDecimal.HasValue)
                pozycjeSzczegolowe.P_55 = ((int)Math.Round(nullableDecimal.Value, MidpointRounding.AwayFromZero)).ToString();

            nullableDecimal = GetValue<decimal?>("P056", null);
            if (nullableDecimal.HasValue)
                pozycjeSzczegolowe.P_56 = ((int)Math.Round(nullableDecimal.Value, MidpointRounding.AwayFromZero)).ToString();

            nullableDecimal = GetValue<decimal?>("P057", null);
            if (nullableDecimal.HasValue)
                pozycjeSzczegolowe.P_57 = ((int)Math.Round(nullableDecimal.Value, MidpointRounding.AwayFromZero)).ToString();

            // After this assignment, positions P_10 through P_58 hold whole-number strings or
            // null.
            nullableDecimal = GetValue<decimal?>("P058", null);
            if (nullableDecimal.HasValue)
                pozycjeSzczegolowe.P_58 = ((int)Math.Round(nullableDecimal.Value, MidpointRounding.AwayFromZero)).ToString();

            // P059 to P062 are kept only when they equal exactly 1; a missing or different value
            // clears the Specified flag, so XmlSerializer writes no element.
            var nullableInt = GetValue<int?>("P059", null);
            if (nullableInt.HasValue && nullableInt.Value >= 1 && nullableInt.Value <= 1)
            {
                pozycjeSzczegolowe.P_59 = Convert.ToSByte(nullableInt.Value);
                pozycjeSzczegolowe.P_59Specified = true;
            }
            else
                pozycjeSzczegolowe.P_59Specified = false;


            nullableInt = GetValue<int?>("P060", null);
            if (nullableInt.HasValue && nullableInt.Value >= 1 && nullableInt.Value <= 1)
            {
                pozycjeSzczegolowe.P_60 = Convert.ToSByte(nullableInt.Value);
                pozycjeSzczegolowe.P_60Specified = true;
            }
            else
                pozycjeSzczegolowe.P_60Specified = false;


            nullableInt = GetValue<int?>("P061", null);
            if (nullableInt.HasValue && nullableInt.Value >= 1 && nullableInt.Value <= 1)
            {
                pozycjeSzczegolowe.P_61 = Convert.ToSByte(nullableInt.Value);
                pozycjeSzczegolowe.P_61Specified = true;
            }
            else
                pozycjeSzczegolowe.P_61Specified = false;


            nullableInt = GetValue<int?>("P062", null);
            if (nullableInt.HasValue && nullableInt.Value >= 1 && nullableInt.Value <= 1)
            {
                pozycjeSzczegolowe.P_62 = Convert.ToSByte(nullableInt.Value);
                pozycjeSzczegolowe.P_62Specified = true;
            }
            else
                pozycjeSzczegolowe.P_62Specified = false;


            // P063 to P066 accept 1 or 2, so 2 is written and 0 or 3 is dropped by clearing the
            // Specified flag.
            nullableInt = GetValue<int?>("P063", null);
            if (nullableInt.HasValue && nullableInt.Value >= 1 && nullableInt.Value <= 2)
            {
                pozycjeSzczegolowe.P_63 = Convert.ToSByte(nullableInt.Value);
                pozycjeSzczegolowe.P_63Specified = true;
            }
            else
                pozycjeSzczegolowe.P_63Specified = false;


            nullableInt = GetValue<int?>("P064", null);
            if (nullableInt.HasValue && nullableInt.Value >= 1 && nullableInt.Value <= 2)
            {
                pozycjeSzczegolowe.P_64 = Convert.ToSByte(nullableInt.Value);
                pozycjeSzczegolowe.P_64Specified = true;
            }
            else
                pozycjeSzczegolowe.P_64Specified = false;


            nullableInt = GetValue<int?>("P065", null);
            if (nullableInt.HasValue && nullableInt.Value >= 1 && nullableInt.Value <= 2)
            {
                pozycjeSzczegolowe.P_65 = Convert.ToSByte(nullableInt.Value);
                pozycjeSzczegolowe.P_65Specified = true;
            }
            else
                pozycjeSzczegolowe.P_65Specified = false;


            nullableInt = GetValue<int?>("P066", null);
            if (nullableInt.HasValue && nullableInt.Value >= 1 && nullableInt.Value <= 2)
            {
                pozycjeSzczegolowe.P_66 = Convert.ToSByte(nullableInt.Value);
                pozycjeSzczegolowe.P_66Specified = true;
            }
            else
                pozycjeSzczegolowe.P_66Specified = false;


            // A missing P071 stays null, and XmlSerializer then writes no element for it.
            pozycjeSzczegolowe.P_71 = GetValue<string>("P071", null);

            // The date defaults to today without a time part, and P_72Specified is set
            // unconditionally, so this element is always written.
            pozycjeSzczegolowe.P_72 = GetValue<DateTime>("P072", DateTime.Now.Date);
            pozycjeSzczegolowe.P_72Specified = true;

            return pozycjeSzczegolowe;
        }


        /// <summary>
        /// Tworzy obiekt Identyfikator Osoby Fizycznej
        /// </summary>
        private TIdentyfikatorOsobyFizycznej IdentyfikatorOsobyFizycznej()
        {
            // Reads NIP from P001, surname from P009_1, first name from P009_2 and birth date from
            // P009_3 with no fallbacks, so the converter alone decides how absent keys are
            // resolved.
            return new TIdentyfikatorOsobyFizycznej
            {
                NIP = GetValue<string>("P001"),
                Nazwisko = GetValue<string>("P009_1"),
                ImiePierwsze = GetValue<string>("P009_2"),
                DataUrodzenia = GetValue<DateTime>("P009_3")
            };
        }


        /// <summary>
        /// Tworzy obiekt Identyfikator Osoby Niefizycznej
        /// </summary>
        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            var identyfikatorOsobyNiefizycznej = new TIdentyfikatorOsobyNiefizycznej();
            
            identyfikatorOsobyNiefizycznej.NIP = GetValue<string>("P001");
            // P009 supplies the full name first; a non-empty P009_1 then overrides it.
            identyfikatorOsobyNiefizycznej.PelnaNazwa = GetValue<string>("P009");
            string pelnaNazwa = GetValue<string>("P009_1");
            if (!string.IsNullOrEmpty(pelnaNazwa))
            {
                identyfikatorOsobyNiefizycznej.PelnaNazwa = pelnaNazwa;
            }

            string regon = GetValue<string>("P009_2");

            if (!string.IsNullOrEmpty(regon))
            {
                // Hyphens are stripped, so 12-34-56 becomes 123456; a null or empty value is
                // passed through unchanged.
                regon = regon.Replace("-", "");
            }

            identyfikatorOsobyNiefizycznej.REGON = regon;

            return identyfikatorOsobyNiefizycznej;
        }

        /// <summary>
        /// Tworzy obiekt CelZlozenia
        /// </summary>
        private TNaglowekCelZlozenia CelZlozenia()
        {
            var celZlozenia = new TNaglowekCelZlozenia();            
            // The purpose is read from P007 and defaults to 1.
            int p002Value = GetValue<int>("P007", 1);
                        
            // A value outside the sbyte range makes Convert.ToSByte throw; the exception is
            // swallowed, and Value keeps whatever the new object was created with.
            try
            {
                celZlozenia.Value = Convert.ToSByte(p002Value);            
            }
            catch{}

            return celZlozenia;
        }

        /// <summary>
        /// Kod formularza
        /// </summary>
        private TNaglowekKodFormularza KodFormularza()
        {            
            // All attribute values come from the TNaglowekKodFormularza constructor; its text
            // Value is not assigned here.
            return new TNaglowekKodFormularza();           
        }

        /// <summary>
        /// Tworzy załącznik ORD-ZU z uzasadnieniem przyczyn korekty
        /// </summary>
        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            var ordzu = new Zalacznik_ORDZU();
            // The attachment header takes its form code attributes from the
            // TNaglowek_ORDZUKodFormularza constructor and a fixed variant of 2.
            ordzu.Naglowek = NaglowekORDZU();

            ordzu.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();

            // Only justification position P_13 is filled, using the text from PZ1013 without any
            // fallback.
            ordzu.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13()
            {
                Value = GetValue<string>("PZ1013")
            };                        
            return ordzu;
        }

        /// <summary>
        /// Nagłówek formularza
        /// </summary>
        private TNaglowek_ORDZU NaglowekORDZU()
        {
            var naglowekORDZU = new TNaglowek_ORDZU()
            {
                KodFormularza = new TNaglowek_ORDZUKodFormularza(),
                WariantFormularza = 2
            };
            return naglowekORDZU;
        }

        /// <summary>
        /// Oblicza sumowane pola deklaracji
        /// </summary>
        /// <param name="declaration"></param>
        private void SumUpFields(Deklaracja declaration)
        {
            // Works only on the object model, so it serves both Construct and the XmlDocument
            // overload.
            var szczegoly = declaration.PozycjeSzczegolowe; 
            
            // A declaration with no detail section is left untouched.
            if (szczegoly != null)
            {
                // Each position is parsed from its serialized string, and an absent one counts as
                // 0; decimal.Parse throws FormatException on non-numeric text, which can arrive
                // through the XmlDocument overload.
                decimal p10 = szczegoly.P_10 != null ? decimal.Parse(szczegoly.P_10) : 0.0m;
                decimal p11 = szczegoly.P_11 != null ? decimal.Parse(szczegoly.P_11) : 0.0m;
                decimal p12 = szczegoly.P_12 != null ? decimal.Parse(szczegoly.P_12) : 0.0m;
                decimal p13 = szczegoly.P_13 != null ? decimal.Parse(szczegoly.P_13) : 0.0m;
                decimal p14 = szczegoly.P_14 != null ? decimal.Parse(szczegoly.P_14) : 0.0m;
                decimal p15 = szczegoly.P_15 != null ? decimal.Parse(szczegoly.P_15) : 0.0m;
                decimal p16 = szczegoly.P_16 != null ? decimal.Parse(szczegoly.P_16) : 0.0m;
                decimal p17 = szczegoly.P_17 != null ? decimal.Parse(szczegoly.P_17) : 0.0m;
                decimal p18 = szczegoly.P_18 != null ? decimal.Parse(szczegoly.P_18) : 0.0m;
                decimal p19 = szczegoly.P_19 != null ? decimal.Parse(szczegoly.P_19) : 0.0m;
                decimal p20 = szczegoly.P_20 != null ? decimal.Parse(szczegoly.P_20) : 0.0m;
                decimal p21 = szczegoly.P_21 != null ? decimal.Parse(szczegoly.P_21) : 0.0m;
                decimal p22 = szczegoly.P_22 != null ? decimal.Parse(szczegoly.P_22) : 0.0m;
                decimal p23 = szczegoly.P_23 != null ? decimal.Parse(szczegoly.P_23) : 0.0m;
                decimal p24 = szczegoly.P_24 != null ? decimal.Parse(szczegoly.P_24) : 0.0m;
                decimal p25 = szczegoly.P_25 != null ? decimal.Parse(szczegoly.P_25) : 0.0m;
                decimal p26 = szczegoly.P_26 != null ? decimal.Parse(szczegoly.P_26) : 0.0m;
                decimal p27 = szczegoly.P_27 != null ? decimal.Parse(szczegoly.P_27) : 0.0m;
                decimal p28 = szczegoly.P_28 != null ? decimal.Parse(szczegoly.P_28) : 0.0m;
                decimal p29 = szczegoly.P_29 != null ? decimal.Parse(szczegoly.P_29) : 0.0m;
                decimal p30 = szczegoly.P_30 != null ? decimal.Parse(szczegoly.P_30) : 0.0m;
                decimal p31 = szczegoly.P_31 != null ? decimal.Parse(szczegoly.P_31) : 0.0m;
                decimal p32 = szczegoly.P_32 != null ? decimal.Parse(szczegoly.P_32) : 0.0m;
                decimal p33 = szczegoly.P_33 != null ? decimal.Parse(szczegoly.P_33) : 0.0m;
                decimal p34 = szczegoly.P_34 != null ? decimal.Parse(szczegoly.P_34) : 0.0m;
                decimal p35 = szczegoly.P_35 != null ? decimal.Parse(szczegoly.P_35) : 0.0m;
                decimal p36 = szczegoly.P_36 != null ? decimal.Parse(szczegoly.P_36) : 0.0m;
                decimal p37 = szczegoly.P_37 != null ? decimal.Parse(szczegoly.P_37) : 0.0m;
                decimal p40 = szczegoly.P_40 != null ? decimal.Parse(szczegoly.P_40) : 0.0m;
                decimal p41 = szczegoly.P_41 != null ? decimal.Parse(szczegoly.P_41) : 0.0m;
                decimal p42 = szczegoly.P_42 != null ? decimal.Parse(szczegoly.P_42) : 0.0m;
                decimal p43 = szczegoly.P_43 != null ? decimal.Parse(szczegoly.P_43) : 0.0m;
                decimal p44 = szczegoly.P_44 != null ? decimal.Parse(szczegoly.P_44) : 0.0m;
                decimal p45 = szczegoly.P_45 != null ? decimal.Parse(szczegoly.P_45) : 0.0m;
                decimal p46 = szczegoly.P_46 != null ? decimal.Parse(szczegoly.P_46) : 0.0m;
                decimal p47 = szczegoly.P_47 != null ? decimal.Parse(szczegoly.P_47) : 0.0m;
                decimal p49 = szczegoly.P_49 != null ? decimal.Parse(szczegoly.P_49) : 0.0m;
                decimal p50 = szczegoly.P_50 != null ? decimal.Parse(szczegoly.P_50) : 0.0m;
                decimal p52 = szczegoly.P_52 != null ? decimal.Parse(szczegoly.P_52) : 0.0m;
                decimal p54 = szczegoly.P_54 != null ? decimal.Parse(szczegoly.P_54) : 0.0m;
                decimal p55 = szczegoly.P_55 != null ? decimal.Parse(szczegoly.P_55) : 0.0m;
                decimal p56 = szczegoly.P_56 != null ? decimal.Parse(szczegoly.P_56) : 0.0m;

                // P_38 is the sum of the listed positions: with only P_10 = 100 and P_11 = 200
                // present, it becomes "300".
                decimal p38 = p10 + p11 + p13 + p15 + p17 + p19 + p21 + p22 + p23 + p25 + p27 + p29 + p31 + p32 + p34;
                // The int cast truncates toward zero, so 12.7 would be written as "12"; amounts
                // built by Construct are already whole.
                szczegoly.P_38 = ((int)p38).ToString();

                // P_39 adds the listed positions and subtracts P_37; for example, P_16 = 50, P_18
                // = 30 and P_37 = 10 give 70.
                decimal p39 = p16 + p18 + p20 + p24 + p26 + p28 + p30 + p33 + p35 + p36 - p37;
                szczegoly.P_39 = ((int)p39).ToString();

                decimal p48 = 0.0m;
                // P_48 is always written: it holds the sum of P_40, P_42, P_44, P_45, P_46 and
                // P_47 when any of them is present, and "0" otherwise.
                if (szczegoly.P_40 != null || szczegoly.P_42 != null || szczegoly.P_44 != null || szczegoly.P_45 != null || szczegoly.P_46 != null || szczegoly.P_47 != null)
                {
                    p48 = p40 + p42 + p44 + p45 + p46 + p47;
                    szczegoly.P_48 = ((int)p48).ToString();
                }
                else
                {
                    szczegoly.P_48 = "0";
                }
                // P_51 is clamped at zero: p39 = 1000, p48 = 300, p49 = 100 and p50 = 0 give 600,
                // while a negative result gives 0.
                decimal p51 = Math.Max(p39 - p48 - p49 - p50, 0.0m);
                szczegoly.P_51 = ((int)p51).ToString(); //Kwota podatku podlegająca wpłacie
                decimal p53 = 0.0m;
                // P_53 is non-zero only when p48 is at least p39: p48 = 500, p39 = 300 and p52 =
                // 50 give 250, and equal p48 and p39 give just p52.
                if (p48 - p39 >= 0.0m)
                {
                    p53 = p48 - p39 + p52;
                }
                szczegoly.P_53 = ((int)p53).ToString();

                // Rewrites P_54 from its parsed value, so a missing P_54 is written as "0" and an
                // entered one is normalized to an integer string.
                szczegoly.P_54 = ((int)p54).ToString();

                decimal p57 = 0.0m;

                // P_57 is recomputed only when p54 is positive, for example 200 - 50 - 30 = 120;
                // otherwise it keeps the value set earlier, or stays null and is omitted.
                if (p54 > 0.0m)
                {
                    p57 = p54 - p55 - p56;
                    szczegoly.P_57 = ((int)p57).ToString();
                }

                decimal P_58 = 0.0m;
                // P_58 is p53 minus p54, so p53 = 250 and p54 = 200 give "50"; a negative result
                // is written as is.
                if (szczegoly.P_53 != null || szczegoly.P_54 != null)
                {
                    P_58 = p53 - p54;

                    szczegoly.P_58 = ((int)P_58).ToString();
                }
                else
                {
                    szczegoly.P_58 = "0";
                }

            }
        }
        #endregion
    }
}
