/*
 * Builds the XML for a PIT-11 declaration from a dictionary that maps field codes to string
 * values, and recomputes the derived amounts of an existing declaration document. Construct stores
 * the dictionary in a field that every GetValue helper reads. It then fills the header, both
 * parties and the detailed positions, adds the ORD-ZU and PIT/R attachments when their conditions
 * hold, runs the sum-up pass and serializes through the XmlCreator. The sum-up pass reads only the
 * object graph. So the public SumUpFields overload works on a parsed document without any earlier
 * Construct call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using eDeklaracje.TaxDeclarationFormContracts;
using System.Xml;
using System.Globalization;
using TKodKrajuWydania = eDeklaracje.TaxDeclarationForms.TKodKraju;

namespace eDeklaracje.TaxDeclarationForms.Pit11_25.Wersja1_0
{
    /// <summary>
    /// Klasa odpowiedzialna za konstrukcję deklaracji PIT-11.
    /// </summary>
    internal class DeclarationConstructor
    {
        /// <summary>
        /// Turns raw strings into typed values for each field code. It is built once from the form
        /// type given to the constructor, and both GetValue overloads share it.
        /// </summary>
        private ValueDataTypeConverter valueConverter;
        /// <summary>
        /// Holds the dictionary of the Construct call in progress. It is null until Construct runs,
        /// and every GetValue reads it. A second Construct on the same instance replaces it, so one
        /// instance builds one declaration at a time.
        /// </summary>
        private Dictionary<string, string> taxDeclarationFields;
        /// <summary>
        /// Turns a Deklaracja into an XmlDocument at the end of Construct. In the public
        /// SumUpFields it also parses an XmlDocument back into a Deklaracja.
        /// </summary>
        private XmlCreator<Deklaracja> xmlCreator;

        #region Konstruktory
        /// <summary>
        /// Only the converter depends on the form type. taxDeclarationFields stays null here and is
        /// supplied later by Construct.
        /// </summary>
        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            this.valueConverter = new ValueDataTypeConverter(formType);
            this.xmlCreator = new XmlCreator<Deklaracja>(true);
        }
        #endregion

        /// <summary>
        /// Tworzy dokument XmlDocument na podstawie przekazanych danych
        /// </summary>
        /// <param name="taxDeclarationFields">Pola i ich watości</param>
        /// <returns>Wynik tworzenia dokumentu</returns>
        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            // Zapisujemy dane w zmiennej klasowej aby łatwo udostępnić ją dalej
            this.taxDeclarationFields = taxDeclarationFields;

            // The order of the section builders matters to the checks below. The ORD-ZU test reads
            // Naglowek.CelZlozenia and the PIT/R test reads PozycjeSzczegolowe.P_89, so both
            // sections must be filled first.
            Deklaracja declaration = new Deklaracja();
            declaration.Naglowek = Naglowek();
            declaration.Podmiot1 = Podmiot1();
            declaration.Podmiot2 = Podmiot2();
            declaration.PozycjeSzczegolowe = PozycjeSzczegolowe();
            // Pouczenie is the constant 1 whatever the input holds.
            declaration.Pouczenie = 1;

            // The ORD-ZU attachment is added only when P007 gives purpose code 2 and the PZ1013
            // text is not empty. P007 defaults to 1, so a filled PZ1013 alone does not attach it.
            if (declaration.Naglowek.CelZlozenia.Value == 2 && !string.IsNullOrEmpty(this.GetValue<string>("PZ1013")))
            {
                declaration.Zalaczniki = new DeklaracjaZalaczniki();
                // WypelnijOrdZu looks up PZ1013 again, so the text that passed the non-empty check
                // above is the text written into the attachment.
                declaration.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();
            }

            // P_89 comes from P089 with a default of 2. The PIT/R attachment is therefore added
            // only when the input explicitly gives 1 for P089.
            if (declaration.PozycjeSzczegolowe.P_89 == 1)
            {
                // Zalaczniki may already exist from the ORD-ZU branch. Reusing it keeps both
                // attachments in one container instead of replacing the ORD-ZU one.
                if (declaration.Zalaczniki == null)
                {
                    declaration.Zalaczniki = new DeklaracjaZalaczniki();
                }
                declaration.Zalaczniki.Zalacznik_PITR = WypelnijPITR();
            }

            // Runs after both attachments are in place, so the PIT/R totals are computed as well.
            // A computed position replaces the value the input gave for it whenever its operands
            // are present.
            SumUpFields(declaration);

            // Serializes the finished object graph. The caller receives only the XmlDocument, not
            // the Deklaracja.
            return xmlCreator.Create(declaration);
        }

        #region SumUpFields - funcje do sumowania pól
        /// <summary>
        /// Recalculates the derived positions of a declaration that was already built: the document
        /// is parsed into a Deklaracja, summed in place and serialized again. The operand positions
        /// are taken exactly as the document holds them. taxDeclarationFields is never touched, so
        /// a fresh instance that never called Construct can run it.
        /// </summary>
        public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
        {
            Deklaracja declaration = xmlCreator.Create(xmlDeclaration);
            SumUpFields(declaration);
            return xmlCreator.Create(declaration);
        }
        #endregion

        #region Funkcje pomocnicze
        /// <summary>
        /// Zwraca wartość pola w żądanym typie danych
        /// </summary>
        private T GetValue<T>(string fieldName)
        {
            // TryGetValue leaves stringVal null when the code is absent. A missing field therefore
            // reaches the converter as null instead of throwing KeyNotFoundException. What that
            // null becomes is decided by the converter.
            string stringVal = null;
            this.taxDeclarationFields.TryGetValue(fieldName, out stringVal);
            return this.valueConverter.GetValue<T>(fieldName, stringVal);
        }

        /// <summary>
        /// Same lookup as the overload above, but the fallback is handed to the converter. Callers
        /// use it for fixed fallbacks such as 1 for P007 and P008 or 2 for P089. For nullable
        /// results they pass null.
        /// </summary>
        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string stringVal = null;
            this.taxDeclarationFields.TryGetValue(fieldName, out stringVal);
            return this.valueConverter.GetValue<T>(fieldName, stringVal, defaultValue);
        }
        #endregion

        #region GetValue
        /// <summary>
        /// Podmiot 1 - Nagłówek deklaracji
        /// </summary>
        private TNaglowek Naglowek()
        {
            // Builds the header: a new form-code object, the fixed variant 25, Rok from P004, the
            // office code from P006 and the purpose from CelZlozenia. Without P004, Rok falls back
            // to the year before the clock year, so a run during year Y writes Y−1.
            TNaglowek naglowek = new TNaglowek();

            //Kod formularza - PIT-11 (9)
            naglowek.KodFormularza = this.KodFormularza();
            //WariantFormularza - 25(9)
            naglowek.WariantFormularza = 25;
            //Rok - P1 - Rok podatkowy, którego deklaracja dotyczy (8)
            naglowek.Rok = this.GetValue<int>("P004", DateTime.Now.Year - 1).ToString();
            //KodUrzedu - P006 - Kod US, do którego jest składana deklaracja
            {
                // P006 falls back to an empty string, which becomes just "Item" after the prefix
                // step below.
                string kodUS = this.GetValue<string>("P006", "");
                try
                {
                    // TKodUS is looked up by the name "Item" followed by the code, so "123" is
                    // parsed as "Item123". Input that already starts with "Item" is passed through
                    // unchanged.
                    if (!kodUS.StartsWith("Item")) kodUS = "Item" + kodUS;
                    // Enum.Parse here is case-sensitive and throws for a name that is no member of
                    // TKodUS. The empty catch then leaves KodUrzedu at its default value instead
                    // of failing the whole declaration.
                    naglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), kodUS);
                }
                catch { }
            }

            // Construct later reads the Value of this object to decide whether the ORD-ZU
            // attachment is added.
            naglowek.CelZlozenia = CelZlozenia();

            return naglowek;
        }
        /// <summary>
        /// Podmiot 1 - Płatnik
        /// </summary>
        private DeklaracjaPodmiot1 Podmiot1()
        {
            // P008 chooses the identifier shape and defaults to 1. A value of 1 fills Item with
            // IdentyfikatorOsobyNiefizycznej and 2 with IdentyfikatorOsobyFizycznej; any other
            // value leaves Item null. Both builders read their number from P001.
            DeklaracjaPodmiot1 podmiot1 = new DeklaracjaPodmiot1();
            int typPodatnika = this.GetValue<int>("P008",1);

            if (typPodatnika == 1)
                podmiot1.Item = IdentyfikatorOsobyNiefizycznej();
            else if (typPodatnika == 2)
                podmiot1.Item = IdentyfikatorOsobyFizycznej(); 

            return podmiot1;
        }

        /// <summary>
        /// Podmiot 2 - Podstawowe dane o podatniku
        /// </summary>
        private DeklaracjaPodmiot2 Podmiot2()
        {
            // Unlike Podmiot1 there is no type switch. The section is an OsobaFizyczna block plus
            // the residence address, built from P012 to P027.
            return new DeklaracjaPodmiot2()
            {
                OsobaFizyczna = IdentyfikatorOsobyFizycznejPodatnik(),
                AdresZamieszkania = AdresPodatnik()
            };
        }

        /// <summary>
        /// Pozycje szczegółowe
        /// </summary>
        private PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            // Reads each detailed position from its P0xx code. Most amounts are nullable decimals
            // whose ...Specified flag is set from HasValue: a field the converter returns as null
            // leaves the flag false and the amount at its default. Some positions are strings or
            // sbytes with their own rules, noted where they occur.
            decimal? decNumber;
            int? intNumber;

            PozycjeSzczegolowe pozycjeSzczegolowe = new PozycjeSzczegolowe();

            // P005 falls back to 1 and is written with the invariant culture, so the text does not
            // depend on the current thread culture.
            intNumber = this.GetValue<int?>("P005", 1);

            try
            {
                if (intNumber.HasValue)
                {
                    pozycjeSzczegolowe.P_5 = intNumber.Value.ToString(CultureInfo.InvariantCulture); ;
                }
            }
            catch {}

            // P011 falls back to 1. Two failures are swallowed by the empty catch, leaving P_11 at
            // its default: Convert.ToSByte throws OverflowException outside -128..127, and
            // intNumber.Value throws when the converter returns null.
            intNumber = this.GetValue<int?>("P011", 1);
            try{
                pozycjeSzczegolowe.P_11 = Convert.ToSByte(intNumber.Value);
            }
            catch{}

            // P_28
            intNumber = this.GetValue<int?>("P028", null);
            // Only 1 to 4 are accepted. A value of 0 or 5, or a missing one, leaves P_28
            // unspecified, and the range check keeps the sbyte conversion from overflowing.
            if (intNumber.HasValue && intNumber.Value >= 1 && intNumber.Value <= 4)
            {
                pozycjeSzczegolowe.P_28 = Convert.ToSByte(intNumber.Value);
                pozycjeSzczegolowe.P_28Specified = true;
            }
            else
            {
                pozycjeSzczegolowe.P_28Specified = false;
            }

            // From here each numeric position follows the same three-line pattern. When adding or
            // moving a position, keep its Specified assignment paired with the value.
            decNumber = this.GetValue<decimal?>("P029", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_29 = decNumber.Value;
            pozycjeSzczegolowe.P_29Specified = decNumber.HasValue;

            decNumber = this.GetValue<decimal?>("P030", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_30 = decNumber.Value;
            pozycjeSzczegolowe.P_30Specified = decNumber.HasValue;

            decNumber = this.GetValue<decimal?>("P031", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_31 = decNumber.Value;
            pozycjeSzczegolowe.P_31Specified = decNumber.HasValue;

            decNumber = this.GetValue<decimal?>("P032", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_32 = decNumber.Value;
            pozycjeSzczegolowe.P_32Specified = decNumber.HasValue;

            decNumber = this.GetValue<decimal?>("P033", null);
            // P_33 is a string with no Specified flag. The decimal is cast to int, which truncates
            // toward zero: 12.7 gives "12" and -3.9 gives "-3". A value beyond the int range
            // throws OverflowException out of Construct. A missing value leaves P_33 null.
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_33 = ((int)decNumber.Value).ToString();

            decNumber = this.GetValue<decimal?>("P034", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_34 = decNumber.Value;
            pozycjeSzczegolowe.P_34Specified = decNumber.HasValue;

            decNumber = this.GetValue<decimal?>("P035", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_35 = decNumber.Value;
            pozycjeSzczegolowe.P_35Specified = decNumber.HasValue;

            decNumber = this.GetValue<decimal?>("P036", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_36 = decNumber.Value;
            pozycjeSzczegolowe.P_36Specified = decNumber.HasValue;

            decNumber = this.GetValue<decimal?>("P037", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_37 = decNumber.Value;
            pozycjeSzczegolowe.P_37Specified = decNumber.HasValue;

            decNumber = this.GetValue<decimal?>("P038", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_38 = decNumber.Value;
            pozycjeSzczegolowe.P_38Specified = decNumber.HasValue;

            decNumber = this.GetValue<decimal?>("P039", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_39 = decNumber.Value;
            pozycjeSzczegolowe.P_39Specified = decNumber.HasValue;

            decNumber = this.GetValue<decimal?>("P040", null);
            // Same truncated-int string form as P_33. P_46, P_50, P_54, P_58, P_61 and P_68 below
            // are written the same way.
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_40 = ((int)decNumber.Value).ToString();

            decNumber = this.GetValue<decimal?>("P041", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_41 = decNumber.Value;
            pozycjeSzczegolowe.P_41Specified = decNumber.HasValue;

            decNumber = this.GetValue<decimal?>("P042", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_42 = decNumber.Value;
            pozycjeSzczegolowe.P_42Specified = decNumber.HasValue;

            decNumber = this.GetValue<decimal?>("P043", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_43 = decNumber.Value;
            pozycjeSzczegolowe.P_43Specified = decNumber.HasValue;

            decNumber = this.GetValue<decimal?>("P044", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_44 = decNumber.Value;
            pozycjeSzczegolowe.P_44Specified = decNumber.HasValue;

            decNumber = this.GetValue<decimal?>("P045", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_45 = decNumber.Value;
            pozycjeSzczegolowe.P_45Specified = decNumber.HasValue;

            decNumber = this.GetValue<decimal?>("P046", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_46 = ((int)decNumber.Value).ToString();

            decNumber = this.GetValue<decimal?>("P047", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_47 = decNumber.Value;
            pozycjeSzczegolowe.P_47Specified = decNumber.HasValue;

            decNumber = this.GetValue<decimal?>("P048", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_48 = decNumber.Value;
            pozycjeSzczegolowe.P_48Specified = decNumber.HasValue;

            decNumber = this.GetValue<decimal?>("P049", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_49 = decNumber.Value;
            pozycjeSzczegolowe.P_49Specified = decNumber.HasValue;

            decNumber = this.GetValue<decimal?>("P050", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_50 = ((int)decNumber.Value).ToString();

            decNumber = this.GetValue<decimal?>("P051", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_51 = decNumber.Value;
            pozycjeSzczegolowe.P_51Specified = decNumber.HasValue;

            decNumber = this.GetValue<decimal?>("P052", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_52 = decNumber.Value;
            pozycjeSzczegolowe.P_52Specified = decNumber.HasValue;

            decNumber = this.GetValue<decimal?>("P053", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_53 = decNumber.Value;
            pozycjeSzczegolowe.P_53Specified = decNumber.HasValue;

            decNumber = this.GetValue<decimal?>("P054", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_54 = ((int)decNumber.Value).ToString();

            decNumber = this.GetValue<decimal?>("P055", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_55 = decNumber.Value;
            pozycjeSzczegolowe.P_55Specified = decNumber.HasValue;

            decNumber = this.GetValue<decimal?>("P056", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_56 = decNumber.Value;
            pozycjeSzczegolowe.P_56Specified = decNumber.HasValue;

            decNumber = this.GetValue<decimal?>("P057", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_57 = decNumber.Value;
            pozycjeSzczegolowe.P_57Specified = decNumber.HasValue;

            decNumber = this.GetValue<decimal?>("P058", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_58 = ((int)decNumber.Value).ToString();

            decNumber = this.GetValue<decimal?>("P059", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_59 = decNumber.Value;
            pozycjeSzczegolowe.P_59Specified = decNumber.HasValue;

            decNumber = this.GetValue<decimal?>("P060", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_60 = decNumber.Value;
            pozycjeSzczegolowe.P_60Specified = decNumber.HasValue;

            decNumber = this.GetValue<decimal?>("P061", null);
            // P_61 uses the truncated string form, while P_60 and P_62 around it stay decimals
            // with Specified flags.
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_61 = ((int)decNumber.Value).ToString();

            decNumber = this.GetValue<decimal?>("P062", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_62 = decNumber.Value;
            pozycjeSzczegolowe.P_62Specified = decNumber.HasValue;

            decNumber = this.GetValue<decimal?>("P063", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_63 = decNumber.Value;
            pozycjeSzczegolowe.P_63Specified = decNumber.HasValue;

            decNumber = this.GetValue<decimal?>("P064", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_64 = decNumber.Value;
            pozycjeSzczegolowe.P_64Specified = decNumber.HasValue;

            decNumber = this.GetValue<decimal?>("P065", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_65 = decNumber.Value;
            pozycjeSzczegolowe.P_65Specified = decNumber.HasValue;

            decNumber = this.GetValue<decimal?>("P066", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_66 = decNumber.Value;
            pozycjeSzczegolowe.P_66Specified = decNumber.HasValue;

            decNumber = this.GetValue<decimal?>("P067", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_67 = decNumber.Value;
            pozycjeSzczegolowe.P_67Specified = decNumber.HasValue;

            decNumber = this.GetValue<decimal?>("P068", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_68 = ((int)decNumber.Value).ToString();

            decNumber = this.GetValue<decimal?>("P069", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_69 = decNumber.Value;
            pozycjeSzczegolowe.P_69Specified = decNumber.HasValue;

            decNumber = this.GetValue<decimal?>("P070", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_70 = decNumber.Value;
            pozycjeSzczegolowe.P_70Specified = decNumber.HasValue;


            decNumber = this.GetValue<decimal?>("P071", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_71 = decNumber.Value;
            pozycjeSzczegolowe.P_71Specified = decNumber.HasValue;

            decNumber = this.GetValue<decimal?>("P072", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_72 = decNumber.Value;
            pozycjeSzczegolowe.P_72Specified = decNumber.HasValue;

            decNumber = this.GetValue<decimal?>("P073", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_73 = decNumber.Value;
            pozycjeSzczegolowe.P_73Specified = decNumber.HasValue;

            decNumber = this.GetValue<decimal?>("P074", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_74 = decNumber.Value;
            pozycjeSzczegolowe.P_74Specified = decNumber.HasValue;

            decNumber = this.GetValue<decimal?>("P075", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_75 = decNumber.Value;
            pozycjeSzczegolowe.P_75Specified = decNumber.HasValue;

            // P_76
            pozycjeSzczegolowe.P_76 = this.GetValue<string>("P076", null);

            // P_76 above, and P_78 and P_80 below, are copied as text without numeric conversion.
            // They have no Specified flag, so the converter's result for a missing code, with a
            // null fallback, is written as is.
            decNumber = this.GetValue<decimal?>("P077", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_77 = decNumber.Value;
            pozycjeSzczegolowe.P_77Specified = decNumber.HasValue;

            // P_78
            pozycjeSzczegolowe.P_78 = this.GetValue<string>("P078", null);

            decNumber = this.GetValue<decimal?>("P079", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_79 = decNumber.Value;
            pozycjeSzczegolowe.P_79Specified = decNumber.HasValue;

            // P_80
            pozycjeSzczegolowe.P_80 = this.GetValue<string>("P080", null);

            decNumber = this.GetValue<decimal?>("P081", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_81 = decNumber.Value;
            pozycjeSzczegolowe.P_81Specified = decNumber.HasValue;

            decNumber = this.GetValue<decimal?>("P082", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_82 = decNumber.Value;
            pozycjeSzczegolowe.P_82Specified = decNumber.HasValue;

            decNumber = this.GetValue<decimal?>("P083", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_83 = decNumber.Value;
            pozycjeSzczegolowe.P_83Specified = decNumber.HasValue;

            decNumber = this.GetValue<decimal?>("P084", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_84 = decNumber.Value;
            pozycjeSzczegolowe.P_84Specified = decNumber.HasValue;

            decNumber = this.GetValue<decimal?>("P085", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_85 = decNumber.Value;
            pozycjeSzczegolowe.P_85Specified = decNumber.HasValue;

            decNumber = this.GetValue<decimal?>("P086", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_86 = decNumber.Value;
            pozycjeSzczegolowe.P_86Specified = decNumber.HasValue;

            decNumber = this.GetValue<decimal?>("P087", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_87 = decNumber.Value;
            pozycjeSzczegolowe.P_87Specified = decNumber.HasValue;

            decNumber = this.GetValue<decimal?>("P088", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_88 = decNumber.Value;
            pozycjeSzczegolowe.P_88Specified = decNumber.HasValue;

            // P089 defaults to 2 and is converted outside any try block. A value outside -128..127
            // therefore makes Convert.ToSByte throw out of Construct. Construct compares the
            // result with 1 to decide on the PIT/R attachment.
            pozycjeSzczegolowe.P_89 = Convert.ToSByte(this.GetValue<int>("P089",2));

            return pozycjeSzczegolowe;
        }

        private DeklaracjaPodmiot2AdresZamieszkania AdresPodatnik()
        {
            //Adres podatnika
            DeklaracjaPodmiot2AdresZamieszkania adres = new DeklaracjaPodmiot2AdresZamieszkania();
            // P019 holds the country as a TKodKraju member name. An empty or missing value leaves
            // KodKraju null.
            string kodKraju = this.GetValue<string>("P019");
            if (!string.IsNullOrEmpty(kodKraju))
            {
                adres.KodKraju = new DeklaracjaPodmiot2AdresZamieszkaniaKodKraju();
                {
                    try
                    {
                        // Enum.Parse is case-sensitive. A name that is no member falls back to PL
                        // here. P015 in the taxpayer identity behaves differently: a bad code
                        // there drops the element.
                        adres.KodKraju.Value = (TKodKrajuWydania)Enum.Parse(typeof(TKodKrajuWydania), kodKraju);
                    }
                    catch
                    {
                        adres.KodKraju.Value = TKodKrajuWydania.PL;
                    }
                }
            }
            // Wojewodztwo, Powiat and Gmina are plain strings and are assigned even when null. The
            // fields below get their wrapper object only for non-empty text, so an empty string
            // leaves the wrapper null.
            adres.Wojewodztwo = this.GetValue<string>("P020");
            adres.Powiat = this.GetValue<string>("P021");
            adres.Gmina = this.GetValue<string>("P022");
            {
                string ulica = this.GetValue<string>("P023");
                if (!string.IsNullOrEmpty(ulica))
                {
                    adres.Ulica = new DeklaracjaPodmiot2AdresZamieszkaniaUlica();
                    adres.Ulica.Value = ulica;
                }
            }
            {
                string nrDomu = this.GetValue<string>("P024");
                if (!string.IsNullOrEmpty(nrDomu))
                {
                    adres.NrDomu = new DeklaracjaPodmiot2AdresZamieszkaniaNrDomu();
                    adres.NrDomu.Value = nrDomu;
                }
            }
            {
                string nrLokalu = this.GetValue<string>("P025");
                if (!string.IsNullOrEmpty(nrLokalu))
                {
                    adres.NrLokalu = new DeklaracjaPodmiot2AdresZamieszkaniaNrLokalu();
                    adres.NrLokalu.Value = nrLokalu;
                }
            }
            {
                string miejscowosc = this.GetValue<string>("P026");
                if (!string.IsNullOrEmpty(miejscowosc))
                {
                    adres.Miejscowosc = new DeklaracjaPodmiot2AdresZamieszkaniaMiejscowosc();
                    adres.Miejscowosc.Value = miejscowosc;
                }
            }
            {
                string kodPocztowy = this.GetValue<string>("P027");
                if (!string.IsNullOrEmpty(kodPocztowy))
                {
                    adres.KodPocztowy = new DeklaracjaPodmiot2AdresZamieszkaniaKodPocztowy();
                    adres.KodPocztowy.Value = kodPocztowy;
                }
            }

            return adres;
        }
        /// <summary>
        /// Builds the identifier used when P008 is 2. P001 is shared with
        /// IdentyfikatorOsobyNiefizycznej, and P008 decides which of the two methods reads it.
        /// </summary>
        private TIdentyfikatorOsobyFizycznej1 IdentyfikatorOsobyFizycznej()
        {
            TIdentyfikatorOsobyFizycznej1 idFizycznej = new TIdentyfikatorOsobyFizycznej1();
            string p1 = this.GetValue<string>("P001");
            // When P001 is absent, ItemElementName and Item keep their defaults, but the name and
            // birth date below are still read.
            if (p1 != null)
            {
                //Wartość NIP/PESEL
                p1 = p1.Replace("-", "");
                // Hyphens are removed before the length is measured. A cleaned length of 11
                // selects PESEL and any other length selects NIP: "123-456-78-90" becomes
                // "1234567890", 10 characters, and is tagged NIP. Only hyphens are removed, so
                // spaces count toward the length.
                if (p1.Length == 11)
                {
                    idFizycznej.ItemElementName = ItemChoiceType.PESEL;
                }
                else
                {
                    idFizycznej.ItemElementName = ItemChoiceType.NIP;
                }
                idFizycznej.Item = p1;
            }

            idFizycznej.Nazwisko = this.GetValue<string>("P010_1");
            idFizycznej.ImiePierwsze = this.GetValue<string>("P010_2");
            // How a missing or malformed P010_3 turns into a DateTime is left to the converter.
            idFizycznej.DataUrodzenia = this.GetValue<DateTime>("P010_3");

            return idFizycznej;
        }

        private DeklaracjaPodmiot2OsobaFizyczna IdentyfikatorOsobyFizycznejPodatnik()
        {
            DeklaracjaPodmiot2OsobaFizyczna idFizycznej = new DeklaracjaPodmiot2OsobaFizyczna();
            // Applies the same hyphen-strip and length-11 PESEL rule as the payer identifier, this
            // time to P012.
            string p012 = this.GetValue<string>("P012");
            if (p012!=null)
            {
                p012 = p012.Replace("-", "");
                if (p012.Length == 11)
                {
                    idFizycznej.ItemElementName = ItemChoiceType.PESEL;
                }
                else
                {
                    idFizycznej.ItemElementName = ItemChoiceType.NIP;
                }
                idFizycznej.Item = p012;
            }
            {
                string p013 = this.GetValue<string>("P013");
                // The NrId wrapper is created only for non-empty P013, so an empty string leaves
                // NrId null.
                if (!string.IsNullOrEmpty(p013))
                {
                    DeklaracjaPodmiot2OsobaFizycznaNrId NrId = new DeklaracjaPodmiot2OsobaFizycznaNrId();
                    NrId.Value = p013;
                    idFizycznej.NrId = NrId;
                }
            }
            {
                // P014 is converted to sbyte outside any try block, so a number beyond -128..127
                // throws from Construct. A missing value leaves RodzajNrId null.
                int? intNumber = this.GetValue<int?>("P014", null);
                if (intNumber.HasValue)
                {
                    DeklaracjaPodmiot2OsobaFizycznaRodzajNrId typNrId = new DeklaracjaPodmiot2OsobaFizycznaRodzajNrId();
                    typNrId.Value = Convert.ToSByte(intNumber.Value);
                    idFizycznej.RodzajNrId = typNrId;
                }
            }
            {
                string kodKraju = this.GetValue<string>("P015");
                if (!string.IsNullOrEmpty(kodKraju))
                {
                    // KodKrajuWydania is assigned only after Enum.Parse succeeds. A code that
                    // names no TKodKraju member therefore leaves it null instead of falling back
                    // to a default country.
                    try
                    {
                        DeklaracjaPodmiot2OsobaFizycznaKodKrajuWydania kodKrajuWydania = new DeklaracjaPodmiot2OsobaFizycznaKodKrajuWydania();
                        kodKrajuWydania.Value = (TKodKrajuWydania)Enum.Parse(typeof(TKodKrajuWydania), kodKraju);
                        idFizycznej.KodKrajuWydania = kodKrajuWydania;
                    }
                    catch { }
                }
            }


            idFizycznej.Nazwisko = this.GetValue<string>("P016");
            idFizycznej.ImiePierwsze = this.GetValue<string>("P017");
            idFizycznej.DataUrodzenia = this.GetValue<DateTime>("P018");

            return idFizycznej;
        }


        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            TIdentyfikatorOsobyNiefizycznej idNiefizycznej = new TIdentyfikatorOsobyNiefizycznej();
            //Numer Identyfikacji Podatkowej - NIP
            string nip = this.GetValue<string>("P001");
            // Hyphens are stripped from the NIP, but unlike the person identifiers its length is
            // not checked. A missing P001 leaves NIP null.
            if (nip != null)
            {
                nip = nip.Replace("-", "");
            }
            idNiefizycznej.NIP = nip;
            idNiefizycznej.PelnaNazwa = this.GetValue<string>("P009");
            // A non-empty P009_1 replaces P009 as PelnaNazwa. Otherwise the P009 value stays, even
            // when it is null.
            string p0091 = this.GetValue<string>("P009_1");
            if (!string.IsNullOrEmpty(p0091))
            {
                idNiefizycznej.PelnaNazwa = p0091;
            }
            return idNiefizycznej;
        }


        private TNaglowekCelZlozenia CelZlozenia()
        {
            // Construct compares the resulting Value with 2 to decide whether the ORD-ZU
            // attachment is added.
            TNaglowekCelZlozenia celZlozenia = new TNaglowekCelZlozenia();
            //P7 - Cel złożenia
            int propValue = this.GetValue<int>("P007",1);
            // P007 defaults to 1. A value that does not fit in an sbyte is ignored and leaves the
            // default value.
            try { celZlozenia.Value = Convert.ToSByte(propValue); }
            catch { }
            return celZlozenia;
        }

        private TNaglowekKodFormularza KodFormularza()
        {
            // Returns a new code object without setting anything on it, so its content comes from
            // the type's own initial values.
            return new TNaglowekKodFormularza();
        }

        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            // Construct calls this only after checking that PZ1013 is non-empty. The attachment
            // holds its fixed header and P_13 carrying that text.
            Zalacznik_ORDZU ordzu = new Zalacznik_ORDZU();
            ordzu.Naglowek = NaglowekORDZU();
            ordzu.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
            ordzu.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();
            ordzu.PozycjeSzczegolowe.P_13.Value = this.GetValue<string>("PZ1013");
            return ordzu;
        }
        private TNaglowek_ORDZU NaglowekORDZU()
        {
            // Fixed header for the ORD-ZU attachment: a new code object and variant 3, with no
            // input fields involved.
            return new TNaglowek_ORDZU()
            {
                KodFormularza = new TNaglowek_ORDZUKodFormularza(),
                WariantFormularza = 3
            };
        }

        private Zalacznik_PITR WypelnijPITR()
        {
            // The header is fixed and the positions are read from the PZ20xx codes. The
            // attachment's totals are filled in later by SumUpFieldsZalacznikPITR during
            // SumUpFields.
            return new Zalacznik_PITR()
            {
                Naglowek = NaglowekPITR(),
                PozycjeSzczegolowe = PozycjeSzczegolowePITR()
            };
        }

        private TNaglowek_PITR NaglowekPITR()
        {
            // Fixed header for the PIT/R attachment: a new code object and variant 20, with no
            // input fields involved.
            return new TNaglowek_PITR()
            {
                KodFormularza = new TNaglowek_PITRKodFormularza(),
                WariantFormularza = 20
            };
        }

        private Zalacznik_PITRPozycjeSzczegolowe PozycjeSzczegolowePITR()
        {
            // Each PZ20nn code maps to P_nn of the attachment, for example PZ2012 to P_12 and
            // PZ2059 to P_59, using the same nullable-and-Specified pattern as the main form.
            Zalacznik_PITRPozycjeSzczegolowe pozycjeSzczegolowe = new Zalacznik_PITRPozycjeSzczegolowe();
            decimal? decNumber;

            decNumber = this.GetValue<decimal?>("PZ2012", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_12 = decNumber.Value;
            pozycjeSzczegolowe.P_12Specified = decNumber.HasValue;
            decNumber = this.GetValue<decimal?>("PZ2013", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_13 = decNumber.Value;
            pozycjeSzczegolowe.P_13Specified = decNumber.HasValue;
            decNumber = this.GetValue<decimal?>("PZ2014", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_14 = decNumber.Value;
            pozycjeSzczegolowe.P_14Specified = decNumber.HasValue;
            decNumber = this.GetValue<decimal?>("PZ2015", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_15 = decNumber.Value;
            pozycjeSzczegolowe.P_15Specified = decNumber.HasValue;
            decNumber = this.GetValue<decimal?>("PZ2016", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_16 = decNumber.Value;
            pozycjeSzczegolowe.P_16Specified = decNumber.HasValue;
            decNumber = this.GetValue<decimal?>("PZ2017", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_17 = decNumber.Value;
            pozycjeSzczegolowe.P_17Specified = decNumber.HasValue;
            decNumber = this.GetValue<decimal?>("PZ2018", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_18 = decNumber.Value;
            pozycjeSzczegolowe.P_18Specified = decNumber.HasValue;
            decNumber = this.GetValue<decimal?>("PZ2019", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_19 = decNumber.Value;
            pozycjeSzczegolowe.P_19Specified = decNumber.HasValue;
            decNumber = this.GetValue<decimal?>("PZ2020", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_20 = decNumber.Value;
            pozycjeSzczegolowe.P_20Specified = decNumber.HasValue;
            decNumber = this.GetValue<decimal?>("PZ2021", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_21 = decNumber.Value;
            pozycjeSzczegolowe.P_21Specified = decNumber.HasValue;
            decNumber = this.GetValue<decimal?>("PZ2022", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_22 = decNumber.Value;
            pozycjeSzczegolowe.P_22Specified = decNumber.HasValue;
            decNumber = this.GetValue<decimal?>("PZ2023", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_23 = decNumber.Value;
            pozycjeSzczegolowe.P_23Specified = decNumber.HasValue;
            decNumber = this.GetValue<decimal?>("PZ2024", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_24 = decNumber.Value;
            pozycjeSzczegolowe.P_24Specified = decNumber.HasValue;
            decNumber = this.GetValue<decimal?>("PZ2025", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_25 = decNumber.Value;
            pozycjeSzczegolowe.P_25Specified = decNumber.HasValue;
            decNumber = this.GetValue<decimal?>("PZ2026", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_26 = decNumber.Value;
            pozycjeSzczegolowe.P_26Specified = decNumber.HasValue;
            decNumber = this.GetValue<decimal?>("PZ2027", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_27 = decNumber.Value;
            pozycjeSzczegolowe.P_27Specified = decNumber.HasValue;
            decNumber = this.GetValue<decimal?>("PZ2028", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_28 = decNumber.Value;
            pozycjeSzczegolowe.P_28Specified = decNumber.HasValue;
            decNumber = this.GetValue<decimal?>("PZ2029", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_29 = decNumber.Value;
            pozycjeSzczegolowe.P_29Specified = decNumber.HasValue;
            decNumber = this.GetValue<decimal?>("PZ2030", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_30 = decNumber.Value;
            pozycjeSzczegolowe.P_30Specified = decNumber.HasValue;
            decNumber = this.GetValue<decimal?>("PZ2031", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_31 = decNumber.Value;
            pozycjeSzczegolowe.P_31Specified = decNumber.HasValue;
            decNumber = this.GetValue<decimal?>("PZ2032", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_32 = decNumber.Value;
            pozycjeSzczegolowe.P_32Specified = decNumber.HasValue;
            decNumber = this.GetValue<decimal?>("PZ2033", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_33 = decNumber.Value;
            pozycjeSzczegolowe.P_33Specified = decNumber.HasValue;
            decNumber = this.GetValue<decimal?>("PZ2034", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_34 = decNumber.Value;
            pozycjeSzczegolowe.P_34Specified = decNumber.HasValue;
            decNumber = this.GetValue<decimal?>("PZ2035", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_35 = decNumber.Value;
            pozycjeSzczegolowe.P_35Specified = decNumber.HasValue;
            decNumber = this.GetValue<decimal?>("PZ2036", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_36 = decNumber.Value;
            pozycjeSzczegolowe.P_36Specified = decNumber.HasValue;
            decNumber = this.GetValue<decimal?>("PZ2037", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_37 = decNumber.Value;
            pozycjeSzczegolowe.P_37Specified = decNumber.HasValue;
            decNumber = this.GetValue<decimal?>("PZ2038", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_38 = decNumber.Value;
            pozycjeSzczegolowe.P_38Specified = decNumber.HasValue;
            decNumber = this.GetValue<decimal?>("PZ2039", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_39 = decNumber.Value;
            pozycjeSzczegolowe.P_39Specified = decNumber.HasValue;
            decNumber = this.GetValue<decimal?>("PZ2040", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_40 = decNumber.Value;
            pozycjeSzczegolowe.P_40Specified = decNumber.HasValue;
            decNumber = this.GetValue<decimal?>("PZ2041", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_41 = decNumber.Value;
            pozycjeSzczegolowe.P_41Specified = decNumber.HasValue;
            decNumber = this.GetValue<decimal?>("PZ2042", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_42 = decNumber.Value;
            pozycjeSzczegolowe.P_42Specified = decNumber.HasValue;
            decNumber = this.GetValue<decimal?>("PZ2043", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_43 = decNumber.Value;
            pozycjeSzczegolowe.P_43Specified = decNumber.HasValue;
            decNumber = this.GetValue<decimal?>("PZ2044", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_44 = decNumber.Value;
            pozycjeSzczegolowe.P_44Specified = decNumber.HasValue;
            decNumber = this.GetValue<decimal?>("PZ2045", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_45 = decNumber.Value;
            pozycjeSzczegolowe.P_45Specified = decNumber.HasValue;
            decNumber = this.GetValue<decimal?>("PZ2046", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_46 = decNumber.Value;
            pozycjeSzczegolowe.P_46Specified = decNumber.HasValue;
            decNumber = this.GetValue<decimal?>("PZ2047", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_47 = decNumber.Value;
            pozycjeSzczegolowe.P_47Specified = decNumber.HasValue;
            decNumber = this.GetValue<decimal?>("PZ2048", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_48 = decNumber.Value;
            pozycjeSzczegolowe.P_48Specified = decNumber.HasValue;
            decNumber = this.GetValue<decimal?>("PZ2049", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_49 = decNumber.Value;
            pozycjeSzczegolowe.P_49Specified = decNumber.HasValue;
            decNumber = this.GetValue<decimal?>("PZ2050", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_50 = decNumber.Value;
            pozycjeSzczegolowe.P_50Specified = decNumber.HasValue;
            decNumber = this.GetValue<decimal?>("PZ2051", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_51 = decNumber.Value;
            pozycjeSzczegolowe.P_51Specified = decNumber.HasValue;
            decNumber = this.GetValue<decimal?>("PZ2052", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_52 = decNumber.Value;
            pozycjeSzczegolowe.P_52Specified = decNumber.HasValue;
            decNumber = this.GetValue<decimal?>("PZ2053", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_53 = decNumber.Value;
            pozycjeSzczegolowe.P_53Specified = decNumber.HasValue;
            decNumber = this.GetValue<decimal?>("PZ2054", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_54 = decNumber.Value;
            pozycjeSzczegolowe.P_54Specified = decNumber.HasValue;
            decNumber = this.GetValue<decimal?>("PZ2055", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_55 = decNumber.Value;
            pozycjeSzczegolowe.P_55Specified = decNumber.HasValue;
            decNumber = this.GetValue<decimal?>("PZ2056", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_56 = decNumber.Value;
            pozycjeSzczegolowe.P_56Specified = decNumber.HasValue;
            decNumber = this.GetValue<decimal?>("PZ2057", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_57 = decNumber.Value;
            pozycjeSzczegolowe.P_57Specified = decNumber.HasValue;
            decNumber = this.GetValue<decimal?>("PZ2058", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_58 = decNumber.Value;
            pozycjeSzczegolowe.P_58Specified = decNumber.HasValue;
            decNumber = this.GetValue<decimal?>("PZ2059", null);
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_59 = decNumber.Value;
            pozycjeSzczegolowe.P_59Specified = decNumber.HasValue;

            // 2.60
            decNumber = this.GetValue<decimal?>("PZ2060", null);
            // P_60 has no Specified flag and falls back to 0 when PZ2060 is missing.
            // SumUpFieldsZalacznikPITR assigns P_60 again from the group results.
            if (decNumber.HasValue)
                pozycjeSzczegolowe.P_60 = decNumber.Value;
            else
                pozycjeSzczegolowe.P_60 = 0;

            return pozycjeSzczegolowe;
        }
        #endregion

        #region SumUpFields - funcje do sumowania pól
        /// <summary>
        /// Recomputes the derived positions of the main form in place, then those of the PIT/R
        /// attachment. All operands are first copied into nullables, with null meaning not
        /// specified. The copies are taken before any assignment, so a result written below feeds
        /// later formulas only where its local is updated, as P37 is.
        /// </summary>
        private void SumUpFields(Deklaracja declaration)
        {
            PozycjeSzczegolowe pozycjeSzczegolowe = declaration.PozycjeSzczegolowe;

            // A null PozycjeSzczegolowe skips the main-form sums, but the PIT/R pass at the end
            // still runs.
            if (pozycjeSzczegolowe != null)
            {
                // Each local is null when its Specified flag is false, even if the property itself
                // holds a number.
                decimal? P29 = (pozycjeSzczegolowe.P_29Specified)?pozycjeSzczegolowe.P_29:(decimal?)null;
                decimal? P30 = (pozycjeSzczegolowe.P_30Specified) ? pozycjeSzczegolowe.P_30 : (decimal?)null;
                decimal? P34 = (pozycjeSzczegolowe.P_34Specified) ? pozycjeSzczegolowe.P_34 : (decimal?)null;
                decimal? P35 = (pozycjeSzczegolowe.P_35Specified) ? pozycjeSzczegolowe.P_35 : (decimal?)null;
                decimal? P36 = (pozycjeSzczegolowe.P_36Specified) ? pozycjeSzczegolowe.P_36 : (decimal?)null;
                decimal? P37 = (pozycjeSzczegolowe.P_37Specified) ? pozycjeSzczegolowe.P_37 : (decimal?)null;
                decimal? P41 = (pozycjeSzczegolowe.P_41Specified) ? pozycjeSzczegolowe.P_41 : (decimal?)null;
                decimal? P42 = (pozycjeSzczegolowe.P_42Specified) ? pozycjeSzczegolowe.P_42 : (decimal?)null;
                decimal? P43 = (pozycjeSzczegolowe.P_43Specified) ? pozycjeSzczegolowe.P_43 : (decimal?)null;
                decimal? P44 = (pozycjeSzczegolowe.P_44Specified) ? pozycjeSzczegolowe.P_44 : (decimal?)null;
                decimal? P47 = (pozycjeSzczegolowe.P_47Specified) ? pozycjeSzczegolowe.P_47 : (decimal?)null;
                decimal? P48 = (pozycjeSzczegolowe.P_48Specified) ? pozycjeSzczegolowe.P_48 : (decimal?)null;
                decimal? P51 = (pozycjeSzczegolowe.P_51Specified) ? pozycjeSzczegolowe.P_51 : (decimal?)null;
                decimal? P52 = (pozycjeSzczegolowe.P_52Specified) ? pozycjeSzczegolowe.P_52 : (decimal?)null;
                decimal? P55 = (pozycjeSzczegolowe.P_55Specified) ? pozycjeSzczegolowe.P_55 : (decimal?)null;
                decimal? P56 = (pozycjeSzczegolowe.P_56Specified) ? pozycjeSzczegolowe.P_56 : (decimal?)null;
                decimal? P59 = (pozycjeSzczegolowe.P_59Specified) ? pozycjeSzczegolowe.P_59 : (decimal?)null;
                decimal? P62 = (pozycjeSzczegolowe.P_62Specified) ? pozycjeSzczegolowe.P_62 : (decimal?)null;
                decimal? P63 = (pozycjeSzczegolowe.P_63Specified) ? pozycjeSzczegolowe.P_63 : (decimal?)null;
                decimal? P64 = (pozycjeSzczegolowe.P_64Specified) ? pozycjeSzczegolowe.P_64 : (decimal?)null;
                decimal? P65 = (pozycjeSzczegolowe.P_65Specified) ? pozycjeSzczegolowe.P_65 : (decimal?)null;
                decimal? P75 = (pozycjeSzczegolowe.P_75Specified) ? pozycjeSzczegolowe.P_75 : (decimal?)null;
                decimal? P77 = (pozycjeSzczegolowe.P_77Specified) ? pozycjeSzczegolowe.P_77 : (decimal?)null;
                decimal? P79 = (pozycjeSzczegolowe.P_79Specified) ? pozycjeSzczegolowe.P_79 : (decimal?)null;
                decimal? P81 = (pozycjeSzczegolowe.P_81Specified) ? pozycjeSzczegolowe.P_81 : (decimal?)null;
                decimal? P86 = (pozycjeSzczegolowe.P_86Specified) ? pozycjeSzczegolowe.P_86 : (decimal?)null;

                // P.31: Dochód (poz. 29 + poz. 34 - poz. 30 - poz. 35)
                if (P29.HasValue
                    || P30.HasValue
                    || P34.HasValue
                    || P35.HasValue)
                {
                    // Missing operands count as 0 and the result is clamped at 0: 1000 + 200 - 300
                    // - 50 gives 850, while 100 - 300 gives 0. There is no else branch, so with
                    // all four operands absent P_31 keeps its state from the input.
                    pozycjeSzczegolowe.P_31Specified = true;
                    pozycjeSzczegolowe.P_31 = Math.Max(0, (P29 ?? 0) +
                         (P34 ?? 0)
                        - (P30 ?? 0)
                        - (P35 ?? 0));
                }

                //P.37: Straty z lat ubiegłych do uwzględnienia w przyszłych latach podatkowych
                if (P36.HasValue)
                {
                    // Clamps P37 at 0 and turns a missing P37 into 0. The updated local feeds the
                    // P_38 formula: P36 = 500 with P37 = -20 gives P37 = 0, and P38 = 500 when P41
                    // and P42 are absent.
                    P37 = Math.Max(0, P37 ?? 0);
                    pozycjeSzczegolowe.P_37Specified = true;
                    pozycjeSzczegolowe.P_37 = P37.Value;
                }

                //p.38: Podstawa obliczenia podatku (poz. 36 + poz. 41 - poz. 37 - poz. 42)
                if (P36.HasValue||P37.HasValue||P41.HasValue||P42.HasValue)
                {
                    // Clamped at 0. When all four operands are absent, the else branch clears
                    // P_38Specified and discards any value the input gave for it.
                    pozycjeSzczegolowe.P_38Specified = true;
                    pozycjeSzczegolowe.P_38 = Math.Max(0, (P36 ?? 0) +
                         (P41 ?? 0)
                        - (P37 ?? 0)
                        - (P42 ?? 0));
                }
                else
                {
                    pozycjeSzczegolowe.P_38Specified = false;
                }

                //P.44: Kwota podatku (poz. 43, nie mniej niż 0)
                if (P43.HasValue)
                {
                    // P_44 is P43 floored at 0, so -15 becomes 0. Any P_44 from the input is
                    // replaced, or cleared when P43 is absent.
                    P44 = Math.Max(0, P43.Value);
                    pozycjeSzczegolowe.P_44Specified = true;
                    pozycjeSzczegolowe.P_44 = P44.Value;
                }
                else
                {
                    P44 = null;
                    pozycjeSzczegolowe.P_44Specified = false;
                }

                //P.49: Kwota podatku z obniżenia (poz. 47 - poz. 48)
                if (P47.HasValue || P48.HasValue)
                {
                    pozycjeSzczegolowe.P_49Specified = true;
                    // Two-operand difference clamped at 0: 300 - 500 gives 0. The same shape is
                    // used for P_53, P_57 and P_66, and each is cleared when both of its operands
                    // are absent.
                    pozycjeSzczegolowe.P_49 = Math.Max(0, (P47 ?? 0) -
                        (P48 ?? 0));
                }
                else
                {
                    pozycjeSzczegolowe.P_49Specified = false;
                }

                //P.53: Obciążenie ( poz. 51 - poz. 52)
                if (P51.HasValue || P52.HasValue)
                {
                    pozycjeSzczegolowe.P_53Specified = true;
                    // P51 = 200 with P52 absent gives P_53 = 200, since the missing operand counts
                    // as 0.
                    pozycjeSzczegolowe.P_53 = Math.Max(0, (P51 ?? 0) -
                        (P52 ?? 0));
                }
                else
                {
                    pozycjeSzczegolowe.P_53Specified = false;
                }

                // P.57: Nadpłata ( poz. 55 - poz. 56 )
                if (P55.HasValue || P56.HasValue)
                {
                    pozycjeSzczegolowe.P_57Specified = true;
                    pozycjeSzczegolowe.P_57 = Math.Max(0, (P55 ?? 0) -
                        (P56 ?? 0));
                }
                else
                {
                    pozycjeSzczegolowe.P_57Specified = false;
                }

                //P.60: Kwota przychodów zwolnionych od podatku (poz. 59 + poz. 62 - poz. 63)
                if (P59.HasValue || P62.HasValue || P63.HasValue)
                {
                    pozycjeSzczegolowe.P_60Specified = true;
                    // Adds P59 and P62, subtracts P63 and clamps at 0: 100 + 50 - 200 gives 0, and
                    // 100 + 50 - 20 gives 130.
                    pozycjeSzczegolowe.P_60 = Math.Max(0, (P59 ?? 0) +
                        (P62 ?? 0) -
                        (P63 ?? 0));
                }
                else
                {
                    pozycjeSzczegolowe.P_60Specified = false;
                }

                //p.66: Dochód (poz. 64 - poz. 65)
                if (P64.HasValue || P65.HasValue)
                {
                    pozycjeSzczegolowe.P_66Specified = true;
                    pozycjeSzczegolowe.P_66 = Math.Max(0, (P64 ?? 0) -
                        (P65 ?? 0));
                }
                else
                {
                    pozycjeSzczegolowe.P_66Specified = false;
                }


                // P_70
                if (!P36.HasValue && !P41.HasValue && !P55.HasValue)
                {
                    // P_70 and P_73 are dropped only when P36, P41 and P55 are all absent. If any
                    // of them is present, nothing here sets P_70 or P_73, so they stay as read.
                    pozycjeSzczegolowe.P_70Specified = false;
                    pozycjeSzczegolowe.P_73Specified = false;
                }

                // P_71
                if (!P86.HasValue)
                {
                    // In the same way, P_71 and P_74 are dropped when P86 is absent and otherwise
                    // left untouched.
                    pozycjeSzczegolowe.P_71Specified = false;
                    pozycjeSzczegolowe.P_74Specified = false;
                }

                //P.82: Suma zaliczek (poz. 75 + poz. 77 + poz. 79 + poz. 81)
                if (P75.HasValue
                    || P77.HasValue
                    || P79.HasValue
                    || P81.HasValue)
                {
                    pozycjeSzczegolowe.P_82Specified = true;
                    // Unlike the other totals this sum is not clamped, so negative operands can
                    // make P_82 negative: 100 + (-150) gives -50.
                    pozycjeSzczegolowe.P_82 = ((P75 ?? 0) +
                        (P77 ?? 0) +
                        (P79 ?? 0) +
                        (P81 ?? 0));
                }
                else
                {
                    pozycjeSzczegolowe.P_82Specified = false;
                }
            }

            // PIT/R
            SumUpFieldsZalacznikPITR(declaration);
        }

        private void SumUpFieldsZalacznikPITR(Deklaracja declaration)
        {
            // Works only when the PIT/R attachment and its positions exist. Otherwise the
            // declaration is left unchanged, which also covers a declaration with no Zalaczniki at
            // all.
            Zalacznik_PITR zalacznikPITR = declaration.Zalaczniki != null ? declaration.Zalaczniki.Zalacznik_PITR : null;
            if (zalacznikPITR != null)
            {
                Zalacznik_PITRPozycjeSzczegolowe ps = zalacznikPITR.PozycjeSzczegolowe;
                if (ps != null)
                {
                    // Operand snapshots follow the same Specified-to-null rule as the main form.
                    // The result positions P_15, P_19 and so on up to P_59 are not read as
                    // operands.
                    decimal? P12 = (ps.P_12Specified) ? ps.P_12 : (decimal?)null;
                    decimal? P13 = (ps.P_13Specified) ? ps.P_13 : (decimal?)null;
                    decimal? P14 = (ps.P_14Specified) ? ps.P_14 : (decimal?)null;
                    decimal? P16 = (ps.P_16Specified) ? ps.P_16 : (decimal?)null;
                    decimal? P17 = (ps.P_17Specified) ? ps.P_17 : (decimal?)null;
                    decimal? P18 = (ps.P_18Specified) ? ps.P_18 : (decimal?)null;
                    decimal? P20 = (ps.P_20Specified) ? ps.P_20 : (decimal?)null;
                    decimal? P21 = (ps.P_21Specified) ? ps.P_21 : (decimal?)null;
                    decimal? P22 = (ps.P_22Specified) ? ps.P_22 : (decimal?)null;
                    decimal? P24 = (ps.P_24Specified) ? ps.P_24 : (decimal?)null;
                    decimal? P25 = (ps.P_25Specified) ? ps.P_25 : (decimal?)null;
                    decimal? P26 = (ps.P_26Specified) ? ps.P_26 : (decimal?)null;
                    decimal? P28 = (ps.P_28Specified) ? ps.P_28 : (decimal?)null;
                    decimal? P29 = (ps.P_29Specified) ? ps.P_29 : (decimal?)null;
                    decimal? P30 = (ps.P_30Specified) ? ps.P_30 : (decimal?)null;
                    decimal? P32 = (ps.P_32Specified) ? ps.P_32 : (decimal?)null;
                    decimal? P33 = (ps.P_33Specified) ? ps.P_33 : (decimal?)null;
                    decimal? P34 = (ps.P_34Specified) ? ps.P_34 : (decimal?)null;
                    decimal? P36 = (ps.P_36Specified) ? ps.P_36 : (decimal?)null;
                    decimal? P37 = (ps.P_37Specified) ? ps.P_37 : (decimal?)null;
                    decimal? P38 = (ps.P_38Specified) ? ps.P_38 : (decimal?)null;
                    decimal? P40 = (ps.P_40Specified) ? ps.P_40 : (decimal?)null;
                    decimal? P41 = (ps.P_41Specified) ? ps.P_41 : (decimal?)null;
                    decimal? P42 = (ps.P_42Specified) ? ps.P_42 : (decimal?)null;
                    decimal? P44 = (ps.P_44Specified) ? ps.P_44 : (decimal?)null;
                    decimal? P45 = (ps.P_45Specified) ? ps.P_45 : (decimal?)null;
                    decimal? P46 = (ps.P_46Specified) ? ps.P_46 : (decimal?)null;
                    decimal? P48 = (ps.P_48Specified) ? ps.P_48 : (decimal?)null;
                    decimal? P49 = (ps.P_49Specified) ? ps.P_49 : (decimal?)null;
                    decimal? P50 = (ps.P_50Specified) ? ps.P_50 : (decimal?)null;
                    decimal? P52 = (ps.P_52Specified) ? ps.P_52 : (decimal?)null;
                    decimal? P53 = (ps.P_53Specified) ? ps.P_53 : (decimal?)null;
                    decimal? P54 = (ps.P_54Specified) ? ps.P_54 : (decimal?)null;
                    decimal? P56 = (ps.P_56Specified) ? ps.P_56 : (decimal?)null;
                    decimal? P57 = (ps.P_57Specified) ? ps.P_57 : (decimal?)null;
                    decimal? P58 = (ps.P_58Specified) ? ps.P_58 : (decimal?)null;


                    // Running total of the group results computed in this pass. Starting at 0
                    // means a declaration with no group operands gets P_60 = 0.
                    decimal sumP60 = 0;

                    // Each group subtracts its second and third operand from the first, counting
                    // missing ones as 0 and without clamping, then adds the result to the total:
                    // P12 = 1000, P13 = 200 and P14 absent give P_15 = 800 and add 800. Twelve
                    // groups follow this shape, with results from P_15 to P_59 in steps of four.
                    if (P12.HasValue || P13.HasValue || P14.HasValue)
                    {
                        ps.P_15Specified = true; // P15
                        ps.P_15 = (P12 ?? 0) - (P13 ?? 0) - (P14 ?? 0);
                        sumP60 += ps.P_15;
                    }
                    if (P16.HasValue || P17.HasValue || P18.HasValue)
                    {
                        ps.P_19Specified = true; // P19
                        // A group whose three operands are all absent keeps its result position as
                        // read and adds nothing to the total, even if that position holds a value.
                        ps.P_19 = (P16 ?? 0) - (P17 ?? 0) - (P18 ?? 0);
                        sumP60 += ps.P_19;
                    }
                    if (P20.HasValue || P21.HasValue || P22.HasValue)
                    {
                        ps.P_23Specified = true; // P23
                        ps.P_23 = (P20 ?? 0) - (P21 ?? 0) - (P22 ?? 0);
                        sumP60 += ps.P_23;
                    }
                    if (P24.HasValue || P25.HasValue || P26.HasValue)
                    {
                        ps.P_27Specified = true; // P27
                        ps.P_27 = (P24 ?? 0) - (P25 ?? 0) - (P26 ?? 0);
                        sumP60 += ps.P_27;
                    }
                    if (P28.HasValue || P29.HasValue || P30.HasValue)
                    {
                        ps.P_31Specified = true; // P31
                        ps.P_31 = (P28 ?? 0) -  (P29 ?? 0) - (P30 ?? 0);
                        sumP60 += ps.P_31;
                    }
                    if (P32.HasValue || P33.HasValue || P34.HasValue)
                    {
                        ps.P_35Specified = true; // P35
                        ps.P_35 = (P32 ?? 0) -  (P33 ?? 0) - (P34 ?? 0);
                        sumP60 += ps.P_35;
                    }
                    if (P36.HasValue || P37.HasValue || P38.HasValue)
                    {
                        ps.P_39Specified = true; // P39
                        // Results can be negative here: P36 = 100 with P37 = 250 gives P_39 =
                        // -150, which lowers the running total by 150.
                        ps.P_39 = (P36 ?? 0) - (P37 ?? 0) - (P38 ?? 0);
                        sumP60 += ps.P_39;
                    }
                    if (P40.HasValue || P41.HasValue || P42.HasValue)
                    {
                        ps.P_43Specified = true; // P43
                        ps.P_43 = (P40 ?? 0) - (P41 ?? 0) - (P42 ?? 0);
                        sumP60 += ps.P_43;
                    }
                    if (P44.HasValue || P45.HasValue || P46.HasValue)
                    {
                        ps.P_47Specified = true; // P47
                        ps.P_47 = (P44 ?? 0) - (P45 ?? 0) - (P46 ?? 0);
                        sumP60 += ps.P_47;
                    }
                    if (P48.HasValue || P49.HasValue || P50.HasValue)
                    {
                        ps.P_51Specified = true; // P51
                        ps.P_51 = (P48 ?? 0) - (P49 ?? 0) - (P50 ?? 0);
                        sumP60 += ps.P_51;
                    }
                    if (P52.HasValue || P53.HasValue || P54.HasValue)
                    {
                        ps.P_55Specified = true; // P55
                        ps.P_55 = (P52 ?? 0) - (P53 ?? 0) - (P54 ?? 0);
                        sumP60 += ps.P_55;
                    }
                    if (P56.HasValue || P57.HasValue || P58.HasValue)
                    {
                        ps.P_59Specified = true; // P59
                        ps.P_59 = (P56 ?? 0) - (P57 ?? 0) - (P58 ?? 0);
                        sumP60 += ps.P_59;
                    }

                    // P_60 is assigned whenever the positions exist and replaces any value it
                    // held. Group results of 800 and -100 give P_60 = 700.
                    ps.P_60 = sumP60;
                }
            }
        }

        #endregion
    }
}
