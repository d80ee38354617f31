/*
 * Turns a dictionary of form field ids and text values into a PIT-R variant 18 declaration object,
 * then serializes it to an XmlDocument. Construct keeps the dictionary in a field, so the GetValue
 * helpers that every section builder uses can read it. It builds the header, the two subject
 * sections and the detailed positions, adds the ORDZU attachment for correction filings, and then
 * runs SumUpFields to recompute the derived positions and the P_60 total. The public SumUpFields
 * overload runs that same recomputation on an existing XmlDocument, round-tripping it through the
 * same XmlCreator.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.TaxDeclarationForms.PitR_18
{
    /// <summary>
    /// Klasa udostępniająca możliwość utworzenia formularza rocznej deklaracji dla PIT.
    /// </summary>
    internal class DeclarationConstructor
    {
        #region pola prywatne
        /// <summary>
        /// Obiekt, za pomocą którego konwertowane są dane wydrukowe na typy parametrów dokumentu.
        /// </summary>
        private ValueDataTypeConverter valueConverter;

        /// <summary>
        /// Kolekcja pól wypełnionej deklaracji.
        /// </summary>
        private Dictionary<string, string> taxDeclarationFields;

        /// <summary>
        /// Obiekt, za pomocą którego wypełniony formularz deklaracji zostaje serializowany do XML.
        /// </summary>
        private XmlCreator<Deklaracja> xmlCreator;
        #endregion

        /// <summary>
        /// Konstruktor klasy, ustawia pola klasy.
        /// </summary>
        /// <param name="formType">Obiekt określający dane podtypu formularza deklaracji.</param>
        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            // The converter is bound to the form subtype passed in here. Each GetValue call passes
            // it both the field id and the raw string, so how a value is converted can depend on
            // the field as well as the subtype.
            valueConverter = new ValueDataTypeConverter(formType);
            // The same creator instance is used both ways: Construct serializes a Deklaracja with
            // it, and the XmlDocument overload of SumUpFields first deserializes with it and then
            // serializes again.
            xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        /// <summary>
        /// Metoda tworząca gotową deklarację.
        /// </summary>
        /// <param name="taxDeclarationFields">Pola wypełnionej deklaracji.</param>
        /// <returns>Dokument XML będący rezultatem utworzenia deklaracji.</returns>
        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            // Every GetValue call reads this field, so it must be set before any section builder
            // runs. It keeps the reference after Construct returns, and the next Construct call
            // replaces it. A null dictionary makes the first TryGetValue throw a
            // NullReferenceException.
            this.taxDeclarationFields = taxDeclarationFields;

            // Pouciczenie is never assigned on this path. Zalaczniki stays null unless the
            // correction check below fills it.
            Deklaracja declaration = new Deklaracja();

            // The header has to be built first, because the ORDZU check below reads its
            // CelZlozenia value.
            declaration.Naglowek = Naglowek();
            declaration.Podmiot1 = Podmiot1();
            declaration.Podmiot2 = Podmiot2();
            // P_15, P_19 and the other derived positions are read from the input here as well.
            // SumUpFields may overwrite them later.
            declaration.PozycjeSzczegolowe = PozycjeSzczegolowe();
            // A CelZlozenia value of 2 adds the ORDZU justification attachment. CelZlozenia falls
            // back to 1 when P006 is missing, so an empty P006 adds no attachment.
            if (declaration.Naglowek.CelZlozenia.Value == (sbyte)2)
            {
                // The attachments container is created only in this branch. For any other
                // CelZlozenia value, Zalaczniki stays null, and the serializer leaves it out.
                declaration.Zalaczniki = new DeklaracjaZalaczniki();
                declaration.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();
            }

            // Runs after all sections exist, so the computed differences and the P_60 total
            // replace whatever values the input gave for those positions.
            SumUpFields(declaration);

            // The result reflects the object after summing, so the XML carries the recomputed
            // positions and not the raw input values.
            return xmlCreator.Create(declaration);
        }

        /// <summary>
        /// Funkcja dokonująca zsumowania pól deklaracji.
        /// </summary>
        /// <param name="xmlDeclaration">XmlDocument z wypełnioną deklaracją</param>
        /// <returns>Zapisaną XmlDocument z zsumowaną deklaracją (poza pozycjami z cechą kontrolną)</returns>
        public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
        {
            // Deserializes the given document into a Deklaracja, so the summing below works on its
            // typed positions. The XmlSerializer sets each XxxSpecified flag true only for
            // elements present in the document.
            Deklaracja declaration = xmlCreator.Create(xmlDeclaration);
            
            // This path never touches taxDeclarationFields, so it works without an earlier
            // Construct call. The header, the subjects and any attachments pass through exactly as
            // they were deserialized.
            SumUpFields(declaration);

            // The returned document is a new XmlDocument built from the updated object; the input
            // document is not edited in place.
            return xmlCreator.Create(declaration);
        }

        #region pola metody Construct
        #region ustawianie parametrów dokumentu
        /// <summary>
        /// Metoda zwraca przetworzoną na odpowiedni typ wartość ze słownika zawierającego
        /// obiekty określające pola deklaracji. Jeśli wartość obiektu nie byłaby w słowniku, zwraca wartość domyślną podanego typu.
        /// </summary>
        /// <typeparam name="T">Typ zwracanej wartości.</typeparam>
        /// <param name="fieldName">ID obiektu określającego dane pole deklaracji.</param>
        /// <returns>Przekonwertowana na podany typ wartość.</returns>
        T GetValue<T>(String fieldName)
        {
            // Starts as null so that a missing key reaches the converter as null.
            string value = null;
            // The bool result is ignored. When the key is missing, TryGetValue sets the out value
            // to null, which is the default for string.
            taxDeclarationFields.TryGetValue(fieldName, out value);
            // The converter decides what a null or unparsable string becomes for type T; this
            // method adds no handling of its own.
            return valueConverter.GetValue<T>(fieldName, value);
        }

        /// <summary>
        /// Metoda zwraca przetworzoną na odpowiedni typ wartość ze słownika zawierającego
        /// obiekty określające pola deklaracji. Jeśli wartość obiektu nie byłaby w słowniku, zwraca podaną wartość domyślną.
        /// </summary>
        /// <typeparam name="T">Typ zwracanej wartości.</typeparam>
        /// <param name="fieldName">ID obiektu określającego dane pole deklaracji.</param>
        /// <param name="defaultValue">Wartość domyślna danego pola.</param>
        /// <returns>Przekonwertowana na podany typ wartość.</returns>
        T GetValue<T>(String fieldName, T defaultValue)
        {
            // Same lookup as the single-argument overload; the only difference is that the
            // caller's default value is passed on to the converter.
            string value = null;
            taxDeclarationFields.TryGetValue(fieldName, out value);
            // defaultValue is passed through untouched. Callers use it to pick a fallback, such as
            // null for optional amounts, 1 for the filing purpose, or the current date.
            return valueConverter.GetValue<T>(fieldName, value, defaultValue);
        }

        #endregion

        /// <summary>
        /// Funkcja określająca sekcję Naglowek XML.
        /// </summary>
        /// <returns>Naglowek</returns>
        private TNaglowek Naglowek()
        {
            // Default tax year: the previous calendar year, but never earlier than 2015. Run
            // during 2024, this gives max(2015, 2023) = 2023; run during 2015, max(2015, 2014) =
            // 2015.
            int rok = Math.Max(2015, DateTime.Now.Year - 1);
            TNaglowek naglowek = new TNaglowek();
            naglowek.KodFormularza = KodFormularza();
            // The form variant is fixed at 18 and is not read from the input.
            naglowek.WariantFormularza = 18;
            // The year is converted to int and back to a string. A P004 value of "2023" ends up as
            // "2023", and a missing P004 gives the computed default year.
            naglowek.Rok = GetValue<int>("P004", rok).ToString();
            // An empty-string default means a missing P005 still reaches the prefix check below
            // without a null.
            string taxOfficeCodeDigits = GetValue<string>("P005", "");
            try
            {
                //Jeżeli kod nie zaczyna się od "Item", to trzeba ten prefix dodać
                if (!taxOfficeCodeDigits.StartsWith("Item"))
                {
                    taxOfficeCodeDigits = "Item" + taxOfficeCodeDigits;
                }
                // Enum.Parse matches member names and is case-sensitive by default. For example,
                // "1234" becomes "Item1234" and has to match a TKodUS member exactly.
                naglowek.KodUrzedu = (TKodUS) Enum.Parse(typeof(TKodUS), taxOfficeCodeDigits);
            }
            catch { }
            // The catch above swallows every exception, including one from a non-matching code, so
            // KodUrzedu then keeps its default enum value and the header is still completed here.
            naglowek.CelZlozenia = CelZlozenia();
           
            return naglowek;
        }

        /// <summary>
        /// Funkcja określająca sekcję Podmiot1
        /// </summary>
        /// <returns>Podmiot1</returns>
        private DeklaracjaPodmiot1 Podmiot1()
        {
            // The first subject is filled only as a non-natural person, from P001, P007, P007_1
            // and P007_2.
            return new DeklaracjaPodmiot1
            {
                OsobaNiefizyczna = IdentyfikatorOsobyNiefizycznej()
            };
        }

        /// <summary>
        /// Funkcja określająca sekcję Podmiot2
        /// </summary>
        /// <returns>Podmiot2</returns>
        private DeklaracjaPodmiot2 Podmiot2()
        {
            // The second subject is filled only as a natural person, from P008 through P011.
            return new DeklaracjaPodmiot2
            {
                OsobaFizyczna = IdentyfikatorOsobyFizycznejPodatnik()
            };
        }

        /// <summary>
        /// Funkcja określająca sekcję PozycjeSzczegolowe
        /// </summary>
        /// <returns>PozycjeSzczegolowe</returns>
        private PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            // One nullable holder is reused for every position. It is reassigned before each read,
            // so no value carries over from one position to the next.
            decimal? value;
            PozycjeSzczegolowe pozycjeSzczegolowe = new PozycjeSzczegolowe();

            // Each amount is read as a nullable decimal with null as its default, so a missing
            // field stays distinguishable from a real zero.
            value = GetValue<decimal?>("P012", null);
            // When the value is absent, the amount property is not touched, and its Specified flag
            // below is what marks it as missing.
            if (value.HasValue) { pozycjeSzczegolowe.P_12 = value.Value; };
            // With the XmlSerializer, a false XxxSpecified flag leaves the element out of the XML.
            // SumUpFields also uses these flags to tell entered amounts from absent ones.
            pozycjeSzczegolowe.P_12Specified = value.HasValue;
            value = GetValue<decimal?>("P013", null);
            if (value.HasValue) { pozycjeSzczegolowe.P_13 = value.Value; };
            pozycjeSzczegolowe.P_13Specified = value.HasValue;
            value = GetValue<decimal?>("P014", null);
            if (value.HasValue) { pozycjeSzczegolowe.P_14 = value.Value; };
            pozycjeSzczegolowe.P_14Specified = value.HasValue;
            // P015 is one of the derived positions. The value read here survives only if none of
            // P012, P013 or P014 is present; otherwise SumUpFields replaces it.
            value = GetValue<decimal?>("P015", null);
            if (value.HasValue) { pozycjeSzczegolowe.P_15 = value.Value; };
            pozycjeSzczegolowe.P_15Specified = value.HasValue;
            value = GetValue<decimal?>("P016", null);
            if (value.HasValue) { pozycjeSzczegolowe.P_16 = value.Value; };
            pozycjeSzczegolowe.P_16Specified = value.HasValue;
            value = GetValue<decimal?>("P017", null);
            if (value.HasValue) { pozycjeSzczegolowe.P_17 = value.Value; };
            pozycjeSzczegolowe.P_17Specified = value.HasValue;
            value = GetValue<decimal?>("P018", null);
            if (value.HasValue) { pozycjeSzczegolowe.P_18 = value.Value; };
            pozycjeSzczegolowe.P_18Specified = value.HasValue;
            value = GetValue<decimal?>("P019", null);
            if (value.HasValue) { pozycjeSzczegolowe.P_19 = value.Value; };
            pozycjeSzczegolowe.P_19Specified = value.HasValue;
            value = GetValue<decimal?>("P020", null);
            if (value.HasValue) { pozycjeSzczegolowe.P_20 = value.Value; };
            pozycjeSzczegolowe.P_20Specified = value.HasValue;
            value = GetValue<decimal?>("P021", null);
            if (value.HasValue) { pozycjeSzczegolowe.P_21 = value.Value; };
            pozycjeSzczegolowe.P_21Specified = value.HasValue;
            value = GetValue<decimal?>("P022", null);
            if (value.HasValue) { pozycjeSzczegolowe.P_22 = value.Value; };
            pozycjeSzczegolowe.P_22Specified = value.HasValue;
            value = GetValue<decimal?>("P023", null);
            if (value.HasValue) { pozycjeSzczegolowe.P_23 = value.Value; };
            pozycjeSzczegolowe.P_23Specified = value.HasValue;
            value = GetValue<decimal?>("P024", null);
            if (value.HasValue) { pozycjeSzczegolowe.P_24 = value.Value; };
            pozycjeSzczegolowe.P_24Specified = value.HasValue;
            value = GetValue<decimal?>("P025", null);
            if (value.HasValue) { pozycjeSzczegolowe.P_25 = value.Value; };
            pozycjeSzczegolowe.P_25Specified = value.HasValue;
            value = GetValue<decimal?>("P026", null);
            if (value.HasValue) { pozycjeSzczegolowe.P_26 = value.Value; };
            pozycjeSzczegolowe.P_26Specified = value.HasValue;
            value = GetValue<decimal?>("P027", null);
            if (value.HasValue) { pozycjeSzczegolowe.P_27 = value.Value; };
            pozycjeSzczegolowe.P_27Specified = value.HasValue;
            value = GetValue<decimal?>("P028", null);
            if (value.HasValue) { pozycjeSzczegolowe.P_28 = value.Value; };
            pozycjeSzczegolowe.P_28Specified = value.HasValue;
            value = GetValue<decimal?>("P029", null);
            if (value.HasValue) { pozycjeSzczegolowe.P_29 = value.Value; };
            pozycjeSzczegolowe.P_29Specified = value.HasValue;
            value = GetValue<decimal?>("P030", null);
            if (value.HasValue) { pozycjeSzczegolowe.P_30 = value.Value; };
            pozycjeSzczegolowe.P_30Specified = value.HasValue;
            value = GetValue<decimal?>("P031", null);
            if (value.HasValue) { pozycjeSzczegolowe.P_31 = value.Value; };
            pozycjeSzczegolowe.P_31Specified = value.HasValue;
            value = GetValue<decimal?>("P032", null);
            if (value.HasValue) { pozycjeSzczegolowe.P_32 = value.Value; };
            pozycjeSzczegolowe.P_32Specified = value.HasValue;
            value = GetValue<decimal?>("P033", null);
            if (value.HasValue) { pozycjeSzczegolowe.P_33 = value.Value; };
            pozycjeSzczegolowe.P_33Specified = value.HasValue;
            value = GetValue<decimal?>("P034", null);
            if (value.HasValue) { pozycjeSzczegolowe.P_34 = value.Value; };
            pozycjeSzczegolowe.P_34Specified = value.HasValue;
            value = GetValue<decimal?>("P035", null);
            if (value.HasValue) { pozycjeSzczegolowe.P_35 = value.Value; };
            pozycjeSzczegolowe.P_35Specified = value.HasValue;
            value = GetValue<decimal?>("P036", null);
            if (value.HasValue) { pozycjeSzczegolowe.P_36 = value.Value; };
            pozycjeSzczegolowe.P_36Specified = value.HasValue;
            value = GetValue<decimal?>("P037", null);
            if (value.HasValue) { pozycjeSzczegolowe.P_37 = value.Value; };
            pozycjeSzczegolowe.P_37Specified = value.HasValue;
            value = GetValue<decimal?>("P038", null);
            if (value.HasValue) { pozycjeSzczegolowe.P_38 = value.Value; };
            pozycjeSzczegolowe.P_38Specified = value.HasValue;
            value = GetValue<decimal?>("P039", null);
            if (value.HasValue) { pozycjeSzczegolowe.P_39 = value.Value; };
            pozycjeSzczegolowe.P_39Specified = value.HasValue;
            value = GetValue<decimal?>("P040", null);
            if (value.HasValue) { pozycjeSzczegolowe.P_40 = value.Value; };
            pozycjeSzczegolowe.P_40Specified = value.HasValue;
            value = GetValue<decimal?>("P041", null);
            if (value.HasValue) { pozycjeSzczegolowe.P_41 = value.Value; };
            pozycjeSzczegolowe.P_41Specified = value.HasValue;
            value = GetValue<decimal?>("P042", null);
            if (value.HasValue) { pozycjeSzczegolowe.P_42 = value.Value; };
            pozycjeSzczegolowe.P_42Specified = value.HasValue;
            value = GetValue<decimal?>("P043", null);
            if (value.HasValue) { pozycjeSzczegolowe.P_43 = value.Value; };
            pozycjeSzczegolowe.P_43Specified = value.HasValue;
            value = GetValue<decimal?>("P044", null);
            if (value.HasValue) { pozycjeSzczegolowe.P_44 = value.Value; };
            pozycjeSzczegolowe.P_44Specified = value.HasValue;
            value = GetValue<decimal?>("P045", null);
            if (value.HasValue) { pozycjeSzczegolowe.P_45 = value.Value; };
            pozycjeSzczegolowe.P_45Specified = value.HasValue;
            value = GetValue<decimal?>("P046", null);
            if (value.HasValue) { pozycjeSzczegolowe.P_46 = value.Value; };
            pozycjeSzczegolowe.P_46Specified = value.HasValue;
            value = GetValue<decimal?>("P047", null);
            if (value.HasValue) { pozycjeSzczegolowe.P_47 = value.Value; };
            pozycjeSzczegolowe.P_47Specified = value.HasValue;
            value = GetValue<decimal?>("P048", null);
            if (value.HasValue) { pozycjeSzczegolowe.P_48 = value.Value; };
            pozycjeSzczegolowe.P_48Specified = value.HasValue;
            value = GetValue<decimal?>("P049", null);
            if (value.HasValue) { pozycjeSzczegolowe.P_49 = value.Value; };
            pozycjeSzczegolowe.P_49Specified = value.HasValue;
            value = GetValue<decimal?>("P050", null);
            if (value.HasValue) { pozycjeSzczegolowe.P_50 = value.Value; };
            pozycjeSzczegolowe.P_50Specified = value.HasValue;
            value = GetValue<decimal?>("P051", null);
            if (value.HasValue) { pozycjeSzczegolowe.P_51 = value.Value; };
            pozycjeSzczegolowe.P_51Specified = value.HasValue;
            value = GetValue<decimal?>("P052", null);
            if (value.HasValue) { pozycjeSzczegolowe.P_52 = value.Value; };
            pozycjeSzczegolowe.P_52Specified = value.HasValue;
            value = GetValue<decimal?>("P053", null);
            if (value.HasValue) { pozycjeSzczegolowe.P_53 = value.Value; };
            pozycjeSzczegolowe.P_53Specified = value.HasValue;
            value = GetValue<decimal?>("P054", null);
            if (value.HasValue) { pozycjeSzczegolowe.P_54 = value.Value; };
            pozycjeSzczegolowe.P_54Specified = value.HasValue;
            value = GetValue<decimal?>("P055", null);
            if (value.HasValue) { pozycjeSzczegolowe.P_55 = value.Value; };
            pozycjeSzczegolowe.P_55Specified = value.HasValue;
            value = GetValue<decimal?>("P056", null);
            if (value.HasValue) { pozycjeSzczegolowe.P_56 = value.Value; };
            pozycjeSzczegolowe.P_56Specified = value.HasValue;
            value = GetValue<decimal?>("P057", null);
            if (value.HasValue) { pozycjeSzczegolowe.P_57 = value.Value; };
            pozycjeSzczegolowe.P_57Specified = value.HasValue;
            value = GetValue<decimal?>("P058", null);
            if (value.HasValue) { pozycjeSzczegolowe.P_58 = value.Value; };
            pozycjeSzczegolowe.P_58Specified = value.HasValue;
            value = GetValue<decimal?>("P059", null);
            if (value.HasValue) { pozycjeSzczegolowe.P_59 = value.Value; };
            pozycjeSzczegolowe.P_59Specified = value.HasValue;
            // P_60 is handled differently from the other positions: no Specified flag is set here.
            value = GetValue<decimal?>("P060", null);
            // A missing P060 becomes 0m. In Construct, SumUpFields then overwrites P_60 with the
            // computed total either way.
            if (value.HasValue) { pozycjeSzczegolowe.P_60 = value.Value; }
            else { pozycjeSzczegolowe.P_60 = 0m; }
            
            return pozycjeSzczegolowe;
        }

        /// <summary>
        /// Funkcja określająca sekcję IdentyfikatorOsobyFizycznej
        /// </summary>
        /// <returns>IdentyfikatorOsobyFizycznej</returns>
        private TIdentyfikatorOsobyFizycznej IdentyfikatorOsobyFizycznejPodatnik()
        {
            TIdentyfikatorOsobyFizycznej identyfikatorOsobyFizycznej = new TIdentyfikatorOsobyFizycznej();
            string value;

            // Read without a default, so a missing P008 leaves the identifier choice and its value
            // unset.
            value = GetValue<string>("P008");
            if (value != null)
            {
                // The identifier kind is chosen by length alone: exactly 11 characters means
                // PESEL, and any other length means NIP. For example, "12345678901" is PESEL,
                // while "1234567890" and "123-456-78-90" both count as NIP.
                identyfikatorOsobyFizycznej.ItemElementName = value.Length == 11 ? ItemChoiceType.PESEL : ItemChoiceType.NIP;
                identyfikatorOsobyFizycznej.Item = value;
            }
            // The surname and first name have no fallback; whatever the converter returns for a
            // missing key is stored.
            identyfikatorOsobyFizycznej.Nazwisko = GetValue<string>("P009");
            identyfikatorOsobyFizycznej.ImiePierwsze = GetValue<string>("P010");
            // A missing birth date falls back to the current date and time, so the element is
            // still filled.
            identyfikatorOsobyFizycznej.DataUrodzenia = GetValue<DateTime>("P011", DateTime.Now);

            return identyfikatorOsobyFizycznej;
        }

        /// <summary>
        /// Funkcja określająca sekcję IdentyfikatorOsobyNiefizycznej
        /// </summary>
        /// <returns>IdentyfikatorOsobyNiefizycznej</returns>
        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            TIdentyfikatorOsobyNiefizycznej identyfikatorOsobyNiefizycznej = new TIdentyfikatorOsobyNiefizycznej();
            // P001 supplies the NIP of the non-natural person; there is no fallback.
            identyfikatorOsobyNiefizycznej.NIP = GetValue<string>("P001");
            identyfikatorOsobyNiefizycznej.PelnaNazwa = GetValue<string>("P007");
            // When P007_1 is non-empty, it replaces the P007 full name. A null or empty P007_1
            // keeps the P007 value.
            string pelnaNazwaLine1 = GetValue<string>("P007_1");
            if (!string.IsNullOrEmpty(pelnaNazwaLine1))
            {
                identyfikatorOsobyNiefizycznej.PelnaNazwa = pelnaNazwaLine1;
            }

            // P007_2 holds the REGON and may contain separators.
            string regon = GetValue<string>("P007_2");
            if (!string.IsNullOrEmpty(regon))
            {
                // All hyphens are removed, so "123-456-789" becomes "123456789". Other characters
                // are kept.
                regon = regon.Replace("-", "");
            }

            // A null or empty REGON is stored as it is, without any cleanup.
            identyfikatorOsobyNiefizycznej.REGON = regon;

            return identyfikatorOsobyNiefizycznej;
        }

        /// <summary>
        /// Funkcja określająca typ złożenia deklaracji - pierwotna/korygująca
        /// </summary>
        /// <returns>TNaglowekCelZlozenia</returns>
        private TNaglowekCelZlozenia CelZlozenia()
        {
            TNaglowekCelZlozenia celZlozenia = new TNaglowekCelZlozenia();
            // A missing P006 gives 1. A value of 2 later makes Construct add the ORDZU attachment.
            int cel = GetValue<int>("P006", 1);
            try
            {
                // Convert.ToSByte throws OverflowException outside -128..127; for example, 300
                // fails. The empty catch then leaves Value as it was when the object was created.
                celZlozenia.Value = Convert.ToSByte(cel);
            }
            catch { }

            // The object is returned even after a failed conversion, so the header always gets a
            // CelZlozenia object.
            return celZlozenia;
        }

        /// <summary>
        /// Funkcja określająca KodFormularza
        /// </summary>
        /// <returns>TNaglowekKodFormularza</returns>
        private TNaglowekKodFormularza KodFormularza()
        {
            // No properties are assigned here; the object carries only what its own type sets.
            return new TNaglowekKodFormularza();
        }

        /// <summary>
        /// Wypełnia obiekt typu Zalacznik_ORDZU
        /// </summary>
        /// <returns>Uzupełniony obiekt</returns>
        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            // Called only by Construct when CelZlozenia is 2. The attachment gets a fixed header
            // and a single text position.
            Zalacznik_ORDZU Zalacznik_ORDZU = new Zalacznik_ORDZU();
            Zalacznik_ORDZU.Naglowek = NaglowekORDZU();
            Zalacznik_ORDZU.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
            Zalacznik_ORDZU.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();
            // The ORDZU justification text comes from PZ1013, with no default and no trimming.
            Zalacznik_ORDZU.PozycjeSzczegolowe.P_13.Value = GetValue<string>("PZ1013");

            return Zalacznik_ORDZU;
        }

        /// <summary>
        /// Wypełnia nagłówek załącznika ORDZU
        /// </summary>
        /// <returns>Nagłówek załącznika ORDZU</returns>
        private TNaglowek_ORDZU NaglowekORDZU()
        {
            // The attachment header variant is fixed at 2 and, like the main header's variant, is
            // not read from the input.
            return new TNaglowek_ORDZU
            {
                KodFormularza = new TNaglowek_ORDZUKodFormularza(),
                WariantFormularza = 2
            };
        }
        #endregion

        /// <summary>
        /// Sumuje pola deklaracji.
        /// </summary>
        /// <param name="declaration">Deklaracja.</param>
        private void SumUpFields(Deklaracja declaration)
        {
            // Works on the object in place, so the caller's Deklaracja is changed directly.
            PozycjeSzczegolowe positions = declaration.PozycjeSzczegolowe;

            // A declaration without a detailed positions section, for example one deserialized
            // from XML that lacks it, is left unchanged, and P_60 is not touched.
            if (positions != null)
            {
                //pola biorące udział w sumowaniu
                decimal? p_12 = positions.P_12Specified ? (decimal?)positions.P_12 : null;
                // Each source amount counts only when its Specified flag is true. An unspecified
                // amount becomes null here, even if its property holds a stale number.
                decimal? p_13 = positions.P_13Specified ? (decimal?)positions.P_13 : null;
                decimal? p_14 = positions.P_14Specified ? (decimal?)positions.P_14 : null;
                decimal? p_16 = positions.P_16Specified ? (decimal?)positions.P_16 : null;
                decimal? p_17 = positions.P_17Specified ? (decimal?)positions.P_17 : null;
                decimal? p_18 = positions.P_18Specified ? (decimal?)positions.P_18 : null;
                decimal? p_20 = positions.P_20Specified ? (decimal?)positions.P_20 : null;
                decimal? p_21 = positions.P_21Specified ? (decimal?)positions.P_21 : null;
                decimal? p_22 = positions.P_22Specified ? (decimal?)positions.P_22 : null;
                decimal? p_24 = positions.P_24Specified ? (decimal?)positions.P_24 : null;
                decimal? p_25 = positions.P_25Specified ? (decimal?)positions.P_25 : null;
                decimal? p_26 = positions.P_26Specified ? (decimal?)positions.P_26 : null;
                decimal? p_28 = positions.P_28Specified ? (decimal?)positions.P_28 : null;
                decimal? p_29 = positions.P_29Specified ? (decimal?)positions.P_29 : null;
                decimal? p_30 = positions.P_30Specified ? (decimal?)positions.P_30 : null;
                decimal? p_32 = positions.P_32Specified ? (decimal?)positions.P_32 : null;
                decimal? p_33 = positions.P_33Specified ? (decimal?)positions.P_33 : null;
                decimal? p_34 = positions.P_34Specified ? (decimal?)positions.P_34 : null;
                decimal? p_36 = positions.P_36Specified ? (decimal?)positions.P_36 : null;
                decimal? p_37 = positions.P_37Specified ? (decimal?)positions.P_37 : null;
                decimal? p_38 = positions.P_38Specified ? (decimal?)positions.P_38 : null;
                decimal? p_40 = positions.P_40Specified ? (decimal?)positions.P_40 : null;
                decimal? p_41 = positions.P_41Specified ? (decimal?)positions.P_41 : null;
                decimal? p_42 = positions.P_42Specified ? (decimal?)positions.P_42 : null;
                decimal? p_44 = positions.P_44Specified ? (decimal?)positions.P_44 : null;
                decimal? p_45 = positions.P_45Specified ? (decimal?)positions.P_45 : null;
                decimal? p_46 = positions.P_46Specified ? (decimal?)positions.P_46 : null;
                decimal? p_48 = positions.P_48Specified ? (decimal?)positions.P_48 : null;
                decimal? p_49 = positions.P_49Specified ? (decimal?)positions.P_49 : null;
                decimal? p_50 = positions.P_50Specified ? (decimal?)positions.P_50 : null;
                decimal? p_52 = positions.P_52Specified ? (decimal?)positions.P_52 : null;
                decimal? p_53 = positions.P_53Specified ? (decimal?)positions.P_53 : null;
                decimal? p_54 = positions.P_54Specified ? (decimal?)positions.P_54 : null;
                decimal? p_56 = positions.P_56Specified ? (decimal?)positions.P_56 : null;
                decimal? p_57 = positions.P_57Specified ? (decimal?)positions.P_57 : null;
                decimal? p_58 = positions.P_58Specified ? (decimal?)positions.P_58 : null;
                // The total starts at zero, and only groups computed below add to it. A derived
                // position left over from the input or the XML, with no source amounts, is not
                // counted.
                decimal p_60 = 0m;

                // Each group of three amounts produces one derived position, equal to the first
                // amount minus the second minus the third, with missing amounts counted as 0. The
                // result is written only when at least one of the three amounts is present;
                // otherwise the derived position keeps its existing value and Specified flag.
                if (p_12.HasValue || p_13.HasValue || p_14.HasValue)
                {
                    positions.P_15Specified = true;
                    // Worked example: P_12 = 1000, P_13 missing and P_14 = 200 give P_15 = 1000 -
                    // 0 - 200 = 800. No lower bound is applied, so large deductions make the
                    // result negative.
                    positions.P_15 = p_12.GetValueOrDefault() - p_13.GetValueOrDefault() - p_14.GetValueOrDefault();
                    // The freshly written value is added to the running total, so P_60 is the sum
                    // of the derived positions computed in this call.
                    p_60 += positions.P_15;
                }
                if (p_16.HasValue || p_17.HasValue || p_18.HasValue)
                {
                    positions.P_19Specified = true;
                    positions.P_19 = p_16.GetValueOrDefault() - p_17.GetValueOrDefault() - p_18.GetValueOrDefault();
                    p_60 += positions.P_19;
                }
                if (p_20.HasValue || p_21.HasValue || p_22.HasValue)
                {
                    positions.P_23Specified = true;
                    positions.P_23 = p_20.GetValueOrDefault() - p_21.GetValueOrDefault() - p_22.GetValueOrDefault();
                    p_60 += positions.P_23;
                }
                if (p_24.HasValue || p_25.HasValue || p_26.HasValue)
                {
                    positions.P_27Specified = true;
                    positions.P_27 = p_24.GetValueOrDefault() - p_25.GetValueOrDefault() - p_26.GetValueOrDefault();
                    p_60 += positions.P_27;
                }
                if (p_28.HasValue || p_29.HasValue || p_30.HasValue)
                {
                    positions.P_31Specified = true;
                    positions.P_31 = p_28.GetValueOrDefault() - p_29.GetValueOrDefault() - p_30.GetValueOrDefault();
                    p_60 += positions.P_31;
                }
                if (p_32.HasValue || p_33.HasValue || p_34.HasValue)
                {
                    positions.P_35Specified = true;
                    positions.P_35 = p_32.GetValueOrDefault() - p_33.GetValueOrDefault() - p_34.GetValueOrDefault();
                    p_60 += positions.P_35;
                }
                if (p_36.HasValue || p_37.HasValue || p_38.HasValue)
                {
                    positions.P_39Specified = true;
                    positions.P_39 = p_36.GetValueOrDefault() - p_37.GetValueOrDefault() - p_38.GetValueOrDefault();
                    p_60 += positions.P_39;
                }
                if (p_40.HasValue || p_41.HasValue || p_42.HasValue)
                {
                    positions.P_43Specified = true;
                    positions.P_43 = p_40.GetValueOrDefault() - p_41.GetValueOrDefault() - p_42.GetValueOrDefault();
                    p_60 += positions.P_43;
                }
                if (p_44.HasValue || p_45.HasValue || p_46.HasValue)
                {
                    positions.P_47Specified = true;
                    positions.P_47 = p_44.GetValueOrDefault() - p_45.GetValueOrDefault() - p_46.GetValueOrDefault();
                    p_60 += positions.P_47;
                }
                if (p_48.HasValue || p_49.HasValue || p_50.HasValue)
                {
                    positions.P_51Specified = true;
                    positions.P_51 = p_48.GetValueOrDefault() - p_49.GetValueOrDefault() - p_50.GetValueOrDefault();
                    p_60 += positions.P_51;
                }
                if (p_52.HasValue || p_53.HasValue || p_54.HasValue)
                {
                    positions.P_55Specified = true;
                    positions.P_55 = p_52.GetValueOrDefault() - p_53.GetValueOrDefault() - p_54.GetValueOrDefault();
                    p_60 += positions.P_55;
                }
                if (p_56.HasValue || p_57.HasValue || p_58.HasValue)
                {
                    // The last of the twelve groups: P_56, P_57 and P_58 produce P_59. The groups
                    // step by four, from P_12..P_14 → P_15 up to this one.
                    positions.P_59Specified = true;
                    positions.P_59 = p_56.GetValueOrDefault() - p_57.GetValueOrDefault() - p_58.GetValueOrDefault();
                    p_60 += positions.P_59;
                }

                // Always overwritten whenever the section exists. If no group had any source
                // amount, the total is 0. For example, P_15 = 800 and P_19 = -50 with no other
                // groups give P_60 = 750.
                positions.P_60 = p_60;
            }
        }
    }
}
