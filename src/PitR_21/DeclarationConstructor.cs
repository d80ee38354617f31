/*
 * Turns a dictionary of field codes and string values into a Deklaracja object graph and
 * serializes it to an XmlDocument through XmlCreator. Construct stores the dictionary in a field;
 * private builders then fill the header, the two party sections, the numeric detail items and,
 * when conditions hold, an ORD-ZU attachment, reading every value through GetValue, which hands
 * string-to-type conversion to ValueDataTypeConverter. Before serializing, SumUpFields recomputes
 * each group total as one position minus the next two and adds those totals into P_60. The public
 * SumUpFields overload applies the same arithmetic to an existing XML document by deserializing
 * and reserializing it, without touching the dictionary.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.TaxDeclarationForms.PitR_21
{
    /// <summary>
    /// Holds the input dictionary in an instance field between Construct and its private builders,
    /// so one instance serves one Construct call at a time; a second concurrent call would swap the
    /// dictionary under the first.
    /// </summary>
    internal class DeclarationConstructor
    {
        //pola dokumentu z wartościami
        private ValueDataTypeConverter valueConverter;
        /// <summary>
        /// Assigned at the start of each Construct call and read by both GetValue overloads; it is
        /// null until Construct runs, which is why only methods reached from Construct read it.
        /// </summary>
        private Dictionary<string, string> taxDeclarationFields;
        /// <summary>
        /// Used in both directions: Create(Deklaracja) serializes to XmlDocument, and
        /// Create(XmlDocument) deserializes back in the public SumUpFields overload.
        /// </summary>
        private XmlCreator<Deklaracja> xmlCreator;

        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            // The converter is bound to the form type given here and is reused for every field
            // lookup of every Construct call on this instance.
            valueConverter = new ValueDataTypeConverter(formType);
            xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        /// <summary>
        /// Metoda tworzy deklarację
        /// </summary>
        /// <param name="taxDeclarationFields">Słownik zawiera pola oraz wartości</param>
        /// <returns>Utworzona deklaracja jako XmlDocument</returns>
        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            // Must come before any builder call below, because every GetValue lookup reads this
            // field.
            this.taxDeclarationFields = taxDeclarationFields;

            Deklaracja declaration = new Deklaracja();

            // The header is built first because the ORD-ZU check below reads its CelZlozenia
            // value.
            declaration.Naglowek = Naglowek();

            declaration.Podmiot1 = Podmiot1();
            declaration.Podmiot2 = Podmiot2();

            // Reads P012 through P060 into the detail section; the totals read here are only
            // provisional, since SumUpFields below overwrites any total whose group has input.
            declaration.PozycjeSzczegolowe = PozycjeSzczegolowe();

            // Set unconditionally to the same constant on every declaration, independent of the
            // input dictionary.
            declaration.Pouczenie = 1m;

            //jeżeli deklaracja jest korygująca
            //to wypełniamy załącznik ORD-ZU
            if (declaration.Naglowek.CelZlozenia.Value == 2 && !string.IsNullOrEmpty(GetValue<string>("PZ1013")))
            {
                // The attachment container is created only on this branch, so in every other case
                // Zalaczniki stays null and nothing for it is serialized.
                declaration.Zalaczniki = new DeklaracjaZalaczniki();
                declaration.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();
            }

            // Runs after PozycjeSzczegolowe is filled so that the derived totals and P_60 replace
            // whatever values came from the dictionary for those positions.
            SumUpFields(declaration);
            
            // The returned document is produced from the fully built and summed object, so it
            // reflects the recomputed totals rather than the raw input.
            return xmlCreator.Create(declaration);
        }

        /// <summary>
        /// Metoda "sumuje" podane pola - modyfikuje istniejący dokument
        /// </summary>
        /// <param name="xmlDeclaration">
        /// Dokument XML, w którym mają zostać "zsumowane" pola
        /// </param>
        /// <returns>
        /// Zmodyfikowany dokument
        /// </returns>
        public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
        {
            // Deserializes the caller's XML into a Deklaracja so the same object-level arithmetic
            // used by Construct can run; this path never reads taxDeclarationFields, so it works
            // on an instance that has not yet called Construct.
            Deklaracja declaration = xmlCreator.Create(xmlDeclaration);
            SumUpFields(declaration);
            // The result is a fresh serialization of the modified object, which is what callers
            // should use instead of relying on changes to the argument.
            return xmlCreator.Create(declaration);
        }


        //GetValue bez wartości domyślnej
        private T GetValue<T>(string fieldName)
        {
            // Stays null when the key is missing, so the converter receives null for absent fields
            // and decides the result itself.
            string value = null;
            taxDeclarationFields.TryGetValue(fieldName, out value);
            // The two-argument converter call has no fallback value supplied here; what it returns
            // for a null or unparsable string is decided inside ValueDataTypeConverter.
            return valueConverter.GetValue<T>(fieldName, value);
        }

        //GetValue z wartością domyślną
        //jeżeli nie ma wartości - zwracam defaultValue
        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string value = null;
            taxDeclarationFields.TryGetValue(fieldName, out value);
            // Passes the caller's fallback through, so an absent key and a key the converter
            // cannot use can both end as defaultValue; for example PozycjeSzczegolowe passes null
            // so a missing position stays a null decimal.
            return valueConverter.GetValue<T>(fieldName, value, defaultValue);
        }


        /// <summary>
        /// Builds the header from P004, P005 and P006; the form code object is created empty and
        /// the variant number is a fixed constant, not taken from input.
        /// </summary>
        private TNaglowek Naglowek()
        {
            var naglowek = new TNaglowek();
            naglowek.KodFormularza = KodFormularza();
            naglowek.WariantFormularza = 21;
            // When P004 is absent the year defaults to the previous calendar year, but never lower
            // than 2018; if the current year is N, the default is N minus 1 unless that falls
            // below 2018, in which case 2018 is used.
            naglowek.Rok = GetValue<int>("P004",Math.Max(2018,DateTime.Now.Year - 1)).ToString();
            // Defaults to an empty string, so the StartsWith call below never runs on null.
            string kodUS = GetValue<string>("P005", "");

            try
            {
                // The enum member names carry an Item prefix before the office code, so a bare
                // code from the input is prefixed, while a value that already has the prefix is
                // left unchanged and not doubled.
                if (!kodUS.StartsWith("Item"))
                {
                    kodUS = "Item" + kodUS;
                }
                // If the prefixed text matches no TKodUS1 member, Enum.Parse throws and the empty
                // catch leaves KodUrzedu at the value a new TNaglowek holds; the same happens for
                // the empty default, which becomes just the prefix.
                naglowek.KodUrzedu = (TKodUS1)Enum.Parse(typeof(TKodUS1), kodUS);
            }
            catch {}
            
            // Built last in the header; Construct reads its Value right after Naglowek returns to
            // decide whether to add the ORD-ZU attachment.
            naglowek.CelZlozenia = CelZlozenia();

            return naglowek;
        }

        /// <summary>
        /// The first party section is filled only with the non-natural-person identifier built from
        /// P001, P007 and P007_1.
        /// </summary>
        private DeklaracjaPodmiot1 Podmiot1()
        {
            return new DeklaracjaPodmiot1 { OsobaNiefizyczna = IdentyfikatorOsobyNiefizycznej() };
        }

        /// <summary>
        /// The second party section carries the natural-person identifier built from P008 to P011.
        /// </summary>
        private DeklaracjaPodmiot2 Podmiot2()
        {
            return new DeklaracjaPodmiot2 { OsobaFizyczna = IdentyfikatorOsobyFizycznejPodatnik() };
        }

        /// <summary>
        /// Every position from P_12 to P_59 follows the same pattern: a null default means an
        /// absent or unconvertible value keeps both the number and its Specified flag unset, so the
        /// serializer can leave that element out.
        /// </summary>
        private DeklaracjaPozycjeSzczegolowe PozycjeSzczegolowe()
        {
            // Reused for every position; each block below overwrites it before reading, so no
            // value leaks from one position into the next.
            Nullable<decimal> value;
            DeklaracjaPozycjeSzczegolowe pozycjeSzczegolowe = new DeklaracjaPozycjeSzczegolowe();

            //-----------------------
            value = GetValue<Nullable<decimal>>("P012", null);
            if (value.HasValue) pozycjeSzczegolowe.P_12 = value.Value;
            // The Specified flag is written on both branches, so a missing value explicitly clears
            // the flag rather than leaving it at its prior state.
            pozycjeSzczegolowe.P_12Specified = value.HasValue;

            //-----------------------
            value = GetValue<Nullable<decimal>>("P013", null);
            if (value.HasValue) pozycjeSzczegolowe.P_13 = value.Value;
            pozycjeSzczegolowe.P_13Specified = value.HasValue;

            //-----------------------
            value = GetValue<Nullable<decimal>>("P014", null);
            if (value.HasValue) pozycjeSzczegolowe.P_14 = value.Value;
            pozycjeSzczegolowe.P_14Specified = value.HasValue;

            //-----------------------
            value = GetValue<Nullable<decimal>>("P015", null);
            if (value.HasValue) pozycjeSzczegolowe.P_15 = value.Value;
            pozycjeSzczegolowe.P_15Specified = value.HasValue;

            //-----------------------
            value = GetValue<Nullable<decimal>>("P016", null);
            if (value.HasValue) pozycjeSzczegolowe.P_16 = value.Value;
            pozycjeSzczegolowe.P_16Specified = value.HasValue;

            //-----------------------
            value = GetValue<Nullable<decimal>>("P017", null);
            if (value.HasValue) pozycjeSzczegolowe.P_17 = value.Value;
            pozycjeSzczegolowe.P_17Specified = value.HasValue;

            //-----------------------
            value = GetValue<Nullable<decimal>>("P018", null);
            if (value.HasValue) pozycjeSzczegolowe.P_18 = value.Value;
            pozycjeSzczegolowe.P_18Specified = value.HasValue;

            //-----------------------
            value = GetValue<Nullable<decimal>>("P019", null);
            if (value.HasValue) pozycjeSzczegolowe.P_19 = value.Value;
            pozycjeSzczegolowe.P_19Specified = value.HasValue;

            //-----------------------
            value = GetValue<Nullable<decimal>>("P020", null);
            if (value.HasValue) pozycjeSzczegolowe.P_20 = value.Value;
            pozycjeSzczegolowe.P_20Specified = value.HasValue;

            //-----------------------
            value = GetValue<Nullable<decimal>>("P021", null);
            if (value.HasValue) pozycjeSzczegolowe.P_21 = value.Value;
            pozycjeSzczegolowe.P_21Specified = value.HasValue;

            //-----------------------
            value = GetValue<Nullable<decimal>>("P022", null);
            if (value.HasValue) pozycjeSzczegolowe.P_22 = value.Value;
            pozycjeSzczegolowe.P_22Specified = value.HasValue;

            //-----------------------
            value = GetValue<Nullable<decimal>>("P023", null);
            if (value.HasValue) pozycjeSzczegolowe.P_23 = value.Value;
            pozycjeSzczegolowe.P_23Specified = value.HasValue;

            //-----------------------
            value = GetValue<Nullable<decimal>>("P024", null);
            if (value.HasValue) pozycjeSzczegolowe.P_24 = value.Value;
            pozycjeSzczegolowe.P_24Specified = value.HasValue;

            //-----------------------
            value = GetValue<Nullable<decimal>>("P025", null);
            if (value.HasValue) pozycjeSzczegolowe.P_25 = value.Value;
            pozycjeSzczegolowe.P_25Specified = value.HasValue;

            //-----------------------
            value = GetValue<Nullable<decimal>>("P026", null);
            if (value.HasValue) pozycjeSzczegolowe.P_26 = value.Value;
            pozycjeSzczegolowe.P_26Specified = value.HasValue;

            //-----------------------
            value = GetValue<Nullable<decimal>>("P027", null);
            if (value.HasValue) pozycjeSzczegolowe.P_27 = value.Value;
            pozycjeSzczegolowe.P_27Specified = value.HasValue;

            //-----------------------
            value = GetValue<Nullable<decimal>>("P028", null);
            if (value.HasValue) pozycjeSzczegolowe.P_28 = value.Value;
            pozycjeSzczegolowe.P_28Specified = value.HasValue;

            //-----------------------
            value = GetValue<Nullable<decimal>>("P029", null);
            if (value.HasValue) pozycjeSzczegolowe.P_29 = value.Value;
            pozycjeSzczegolowe.P_29Specified = value.HasValue;

            //-----------------------
            value = GetValue<Nullable<decimal>>("P030", null);
            if (value.HasValue) pozycjeSzczegolowe.P_30 = value.Value;
            pozycjeSzczegolowe.P_30Specified = value.HasValue;

            //-----------------------
            value = GetValue<Nullable<decimal>>("P031", null);
            if (value.HasValue) pozycjeSzczegolowe.P_31 = value.Value;
            pozycjeSzczegolowe.P_31Specified = value.HasValue;

            //-----------------------
            value = GetValue<Nullable<decimal>>("P032", null);
            if (value.HasValue) pozycjeSzczegolowe.P_32 = value.Value;
            pozycjeSzczegolowe.P_32Specified = value.HasValue;

            //-----------------------
            value = GetValue<Nullable<decimal>>("P033", null);
            if (value.HasValue) pozycjeSzczegolowe.P_33 = value.Value;
            pozycjeSzczegolowe.P_33Specified = value.HasValue;

            //-----------------------
            value = GetValue<Nullable<decimal>>("P034", null);
            if (value.HasValue) pozycjeSzczegolowe.P_34 = value.Value;
            pozycjeSzczegolowe.P_34Specified = value.HasValue;

            //-----------------------
            value = GetValue<Nullable<decimal>>("P035", null);
            if (value.HasValue) pozycjeSzczegolowe.P_35 = value.Value;
            pozycjeSzczegolowe.P_35Specified = value.HasValue;

            //-----------------------
            value = GetValue<Nullable<decimal>>("P036", null);
            if (value.HasValue) pozycjeSzczegolowe.P_36 = value.Value;
            pozycjeSzczegolowe.P_36Specified = value.HasValue;

            //-----------------------
            value = GetValue<Nullable<decimal>>("P037", null);
            if (value.HasValue) pozycjeSzczegolowe.P_37 = value.Value;
            pozycjeSzczegolowe.P_37Specified = value.HasValue;

            //-----------------------
            value = GetValue<Nullable<decimal>>("P038", null);
            if (value.HasValue) pozycjeSzczegolowe.P_38 = value.Value;
            pozycjeSzczegolowe.P_38Specified = value.HasValue;

            //-----------------------
            value = GetValue<Nullable<decimal>>("P039", null);
            if (value.HasValue) pozycjeSzczegolowe.P_39 = value.Value;
            pozycjeSzczegolowe.P_39Specified = value.HasValue;

            //-----------------------
            value = GetValue<Nullable<decimal>>("P040", null);
            if (value.HasValue) pozycjeSzczegolowe.P_40 = value.Value;
            pozycjeSzczegolowe.P_40Specified = value.HasValue;

            //-----------------------
            value = GetValue<Nullable<decimal>>("P041", null);
            if (value.HasValue) pozycjeSzczegolowe.P_41 = value.Value;
            pozycjeSzczegolowe.P_41Specified = value.HasValue;

            //-----------------------
            value = GetValue<Nullable<decimal>>("P042", null);
            if (value.HasValue) pozycjeSzczegolowe.P_42 = value.Value;
            pozycjeSzczegolowe.P_42Specified = value.HasValue;

            //-----------------------
            value = GetValue<Nullable<decimal>>("P043", null);
            if (value.HasValue) pozycjeSzczegolowe.P_43 = value.Value;
            pozycjeSzczegolowe.P_43Specified = value.HasValue;

            //-----------------------
            value = GetValue<Nullable<decimal>>("P044", null);
            if (value.HasValue) pozycjeSzczegolowe.P_44 = value.Value;
            pozycjeSzczegolowe.P_44Specified = value.HasValue;

            //-----------------------
            value = GetValue<Nullable<decimal>>("P045", null);
            if (value.HasValue) pozycjeSzczegolowe.P_45 = value.Value;
            pozycjeSzczegolowe.P_45Specified = value.HasValue;

            //-----------------------
            value = GetValue<Nullable<decimal>>("P046", null);
            if (value.HasValue) pozycjeSzczegolowe.P_46 = value.Value;
            pozycjeSzczegolowe.P_46Specified = value.HasValue;

            //-----------------------
            value = GetValue<Nullable<decimal>>("P047", null);
            if (value.HasValue) pozycjeSzczegolowe.P_47 = value.Value;
            pozycjeSzczegolowe.P_47Specified = value.HasValue;

            //-----------------------
            value = GetValue<Nullable<decimal>>("P048", null);
            if (value.HasValue) pozycjeSzczegolowe.P_48 = value.Value;
            pozycjeSzczegolowe.P_48Specified = value.HasValue;

            //-----------------------
            value = GetValue<Nullable<decimal>>("P049", null);
            if (value.HasValue) pozycjeSzczegolowe.P_49 = value.Value;
            pozycjeSzczegolowe.P_49Specified = value.HasValue;

            //-----------------------
            value = GetValue<Nullable<decimal>>("P050", null);
            if (value.HasValue) pozycjeSzczegolowe.P_50 = value.Value;
            pozycjeSzczegolowe.P_50Specified = value.HasValue;

            //-----------------------
            value = GetValue<Nullable<decimal>>("P051", null);
            if (value.HasValue) pozycjeSzczegolowe.P_51 = value.Value;
            pozycjeSzczegolowe.P_51Specified = value.HasValue;

            //-----------------------
            value = GetValue<Nullable<decimal>>("P052", null);
            if (value.HasValue) pozycjeSzczegolowe.P_52 = value.Value;
            pozycjeSzczegolowe.P_52Specified = value.HasValue;

            //-----------------------
            value = GetValue<Nullable<decimal>>("P053", null);
            if (value.HasValue) pozycjeSzczegolowe.P_53 = value.Value;
            pozycjeSzczegolowe.P_53Specified = value.HasValue;

            //-----------------------
            value = GetValue<Nullable<decimal>>("P054", null);
            if (value.HasValue) pozycjeSzczegolowe.P_54 = value.Value;
            pozycjeSzczegolowe.P_54Specified = value.HasValue;

            //-----------------------
            value = GetValue<Nullable<decimal>>("P055", null);
            if (value.HasValue) pozycjeSzczegolowe.P_55 = value.Value;
            pozycjeSzczegolowe.P_55Specified = value.HasValue;

            //------------------------
            value = GetValue<Nullable<decimal>>("P056", null);
            if (value.HasValue) pozycjeSzczegolowe.P_56 = value.Value;
            pozycjeSzczegolowe.P_56Specified = value.HasValue;

            //------------------------
            value = GetValue<Nullable<decimal>>("P057", null);
            if (value.HasValue) pozycjeSzczegolowe.P_57 = value.Value;
            pozycjeSzczegolowe.P_57Specified = value.HasValue;

            //------------------------
            value = GetValue<Nullable<decimal>>("P058", null);
            if (value.HasValue) pozycjeSzczegolowe.P_58 = value.Value;
            pozycjeSzczegolowe.P_58Specified = value.HasValue;

            //------------------------
            value = GetValue<Nullable<decimal>>("P059", null);
            if (value.HasValue) pozycjeSzczegolowe.P_59 = value.Value;
            pozycjeSzczegolowe.P_59Specified = value.HasValue;

            //------------------------
            value = GetValue<Nullable<decimal>>("P060", null);

            // Unlike the other positions, P_60 has no Specified flag set here and falls back to
            // zero when absent; SumUpFields later overwrites it with the computed sum regardless.
            if (value.HasValue) pozycjeSzczegolowe.P_60 = value.Value;
            else pozycjeSzczegolowe.P_60 = 0m;


            // Totals such as P_15 or P_59 returned here may still be replaced by SumUpFields,
            // which happens only when at least one of their three inputs is present.
            return pozycjeSzczegolowe;
        }

        /// <summary>
        /// Picks the identifier element type from the length of P008 and fills name and birth date
        /// from P009 to P011.
        /// </summary>
        private TIdentyfikatorOsobyFizycznej1 IdentyfikatorOsobyFizycznejPodatnik()
        {
            var identyfikator = new TIdentyfikatorOsobyFizycznej1();
            // Read without a default, so a null here depends on what the converter returns for a
            // missing key.
            string pesel = GetValue<string>("P008");

            // When no identifier comes back, both Item and ItemElementName are left unset on the
            // new object.
            if (pesel != null)
            {
                // Only an exact length of 11 selects PESEL; any other length, for example 10
                // characters, selects NIP, and the string itself is stored unchanged either way.
                if (pesel.Length == 11)
                {
                    identyfikator.ItemElementName = ItemChoiceType.PESEL;
                }
                else
                {
                    identyfikator.ItemElementName = ItemChoiceType.NIP;
                }
                
                // The same string is stored whichever element type was chosen, so the type choice
                // depends solely on length and not on the content.
                identyfikator.Item = pesel;

            }
            identyfikator.Nazwisko = GetValue<string>("P009");
            identyfikator.ImiePierwsze = GetValue<string>("P010");

            // When P011 is absent or the converter cannot produce a date, the birth date falls
            // back to the current moment rather than staying unset.
            identyfikator.DataUrodzenia = GetValue<DateTime>("P011", DateTime.Now);
            
            return identyfikator;
        }

        /// <summary>
        /// NIP comes from P001; the full name comes from P007 unless P007_1 supplies a non-empty
        /// value.
        /// </summary>
        private TIdentyfikatorOsobyNiefizycznej1 IdentyfikatorOsobyNiefizycznej()
        {
            var identyfikator = new TIdentyfikatorOsobyNiefizycznej1();
            identyfikator.NIP = GetValue<string>("P001");
            identyfikator.PelnaNazwa = GetValue<string>("P007");
            // P007_1 takes priority over P007; an empty or null P007_1 leaves the P007 value in
            // place.
            string pelnaNazwa = GetValue<string>("P007_1");
            if (!string.IsNullOrEmpty(pelnaNazwa))
                identyfikator.PelnaNazwa = pelnaNazwa;
            return identyfikator;
        }

        /// <summary>
        /// Reads P006 with a default of 1 and narrows it to the signed byte the header expects.
        /// </summary>
        private TNaglowekCelZlozenia CelZlozenia()
        {
            var celZlozenia = new TNaglowekCelZlozenia();
            // A missing P006 yields 1, so without input the header never reaches the value 2 that
            // Construct checks for the ORD-ZU branch.
            var value = GetValue<int>("P006", 1);
            try
            {
                // Convert.ToSByte throws OverflowException for values outside minus 128 to 127;
                // the catch below then leaves Value at what a new TNaglowekCelZlozenia holds, so
                // for example 300 does not reach the header.
                celZlozenia.Value = Convert.ToSByte(value);
                


            }
            catch (Exception)
            {

            }



            return celZlozenia;
        }


        /// <summary>
        /// Returns a new, empty form code object with no data from the dictionary; any fixed
        /// content it has comes from the type itself.
        /// </summary>
        private TNaglowekKodFormularza KodFormularza()
        {
            return new TNaglowekKodFormularza();
        }

        /// <summary>
        /// Called from Construct only when the header's CelZlozenia value is 2 and PZ1013 is
        /// non-empty, so P_13 below is always filled with that non-empty text.
        /// </summary>
        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            var zalacznikOrdzu = new Zalacznik_ORDZU();
            zalacznikOrdzu.Naglowek = NaglowekORDZU();

            zalacznikOrdzu.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
            // PZ1013 is the single input copied into the attachment's detail section; it is the
            // same value Construct already tested for emptiness.
            zalacznikOrdzu.PozycjeSzczegolowe.P_13 = GetValue<string>("PZ1013");
            
            return zalacznikOrdzu;
        }

        /// <summary>
        /// The attachment header has no input-dependent data: an empty form code object and a fixed
        /// variant number.
        /// </summary>
        private TNaglowek_ORDZU NaglowekORDZU()
        {
            return new TNaglowek_ORDZU() { KodFormularza = new TNaglowek_ORDZUKodFormularza(), WariantFormularza = 3 };
        }

        /// <summary>
        /// Computes twelve totals, each as the first of a group of three positions minus the other
        /// two, treating an absent position as zero, and writes their sum into P_60; a group whose
        /// three inputs are all absent leaves its total and its flag exactly as they were.
        /// </summary>
        private void SumUpFields(Deklaracja declaration)
        {
            // A document without a detail section is passed through unchanged, including P_60.
            if (declaration.PozycjeSzczegolowe != null)
            {
                // 15 = 12 - 13 - 14
                decimal? P_12 = declaration.PozycjeSzczegolowe.P_12Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_12 : null;
                decimal? P_13 = declaration.PozycjeSzczegolowe.P_13Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_13 : null;
                decimal? P_14 = declaration.PozycjeSzczegolowe.P_14Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_14 : null;

                // 19 = 16 - 17 - 18
                decimal? P_16 = declaration.PozycjeSzczegolowe.P_16Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_16 : null;
                decimal? P_17 = declaration.PozycjeSzczegolowe.P_17Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_17 : null;
                decimal? P_18 = declaration.PozycjeSzczegolowe.P_18Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_18 : null;

                // 23 = 20 - 21 - 22
                decimal? P_20 = declaration.PozycjeSzczegolowe.P_20Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_20 : null;
                decimal? P_21 = declaration.PozycjeSzczegolowe.P_21Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_21 : null;
                decimal? P_22 = declaration.PozycjeSzczegolowe.P_22Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_22 : null;

                // 27 = 24 - 25 - 26
                decimal? P_24 = declaration.PozycjeSzczegolowe.P_24Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_24 : null;
                decimal? P_25 = declaration.PozycjeSzczegolowe.P_25Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_25 : null;
                decimal? P_26 = declaration.PozycjeSzczegolowe.P_26Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_26 : null;

                // 31 = 28 - 29 - 30
                decimal? P_28 = declaration.PozycjeSzczegolowe.P_28Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_28 : null;
                decimal? P_29 = declaration.PozycjeSzczegolowe.P_29Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_29 : null;
                decimal? P_30 = declaration.PozycjeSzczegolowe.P_30Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_30 : null;

                // 35 = 32 - 33 - 34
                decimal? P_32 = declaration.PozycjeSzczegolowe.P_32Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_32 : null;
                decimal? P_33 = declaration.PozycjeSzczegolowe.P_33Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_33 : null;
                decimal? P_34 = declaration.PozycjeSzczegolowe.P_34Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_34 : null;

                // 39 = 36 - 37 - 38
                decimal? P_36 = declaration.PozycjeSzczegolowe.P_36Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_36 : null;
                decimal? P_37 = declaration.PozycjeSzczegolowe.P_37Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_37 : null;
                decimal? P_38 = declaration.PozycjeSzczegolowe.P_38Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_38 : null;

                // 43 = 40 - 41 - 42
                decimal? P_40 = declaration.PozycjeSzczegolowe.P_40Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_40 : null;
                decimal? P_41 = declaration.PozycjeSzczegolowe.P_41Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_41 : null;
                decimal? P_42 = declaration.PozycjeSzczegolowe.P_42Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_42 : null;

                // 47 = 44 - 45 - 46
                decimal? P_44 = declaration.PozycjeSzczegolowe.P_44Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_44 : null;
                decimal? P_45 = declaration.PozycjeSzczegolowe.P_45Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_45 : null;
                decimal? P_46 = declaration.PozycjeSzczegolowe.P_46Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_46 : null;

                // 51 = 48 - 49 - 50
                decimal? P_48 = declaration.PozycjeSzczegolowe.P_48Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_48 : null;
                decimal? P_49 = declaration.PozycjeSzczegolowe.P_49Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_49 : null;
                decimal? P_50 = declaration.PozycjeSzczegolowe.P_50Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_50 : null;

                // 55 = 52 - 53 - 54
                decimal? P_52 = declaration.PozycjeSzczegolowe.P_52Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_52 : null;
                decimal? P_53 = declaration.PozycjeSzczegolowe.P_53Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_53 : null;
                decimal? P_54 = declaration.PozycjeSzczegolowe.P_54Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_54 : null;

                // 59 = 56 - 57 - 58
                decimal? P_56 = declaration.PozycjeSzczegolowe.P_56Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_56 : null;
                decimal? P_57 = declaration.PozycjeSzczegolowe.P_57Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_57 : null;
                decimal? P_58 = declaration.PozycjeSzczegolowe.P_58Specified ? (decimal?)declaration.PozycjeSzczegolowe.P_58 : null;

                // Starts from zero so only totals computed in this call are added; totals kept
                // from input because their group was empty are not counted.
                decimal P_60 = 0m;
                
                // A group counts as present when any one of its three inputs is specified, even if
                // the others are missing.
                if (P_12.HasValue || P_13.HasValue || P_14.HasValue)
                {
                    declaration.PozycjeSzczegolowe.P_15Specified = true;
                    // Missing inputs count as zero; for example P_12 = 1000, P_13 = 200 and P_14
                    // absent give P_15 = 1000 - 200 - 0 = 800.
                    declaration.PozycjeSzczegolowe.P_15 = (P_12 ?? 0m) - (P_13 ?? 0m) - (P_14 ?? 0m);
                    // Adds the stored P_15, so a negative total such as 100 - 300 - 0 = -200
                    // lowers P_60 rather than being clamped.
                    P_60 += declaration.PozycjeSzczegolowe.P_15;
                }

                // Same rule as the P_15 group: the total is set and added only when P_16, P_17 or
                // P_18 is specified.
                if (P_16.HasValue || P_17.HasValue || P_18.HasValue)
                {
                    declaration.PozycjeSzczegolowe.P_19Specified = true;
                    declaration.PozycjeSzczegolowe.P_19 = (P_16 ?? 0m) - (P_17 ?? 0m) - (P_18 ?? 0m);
                    P_60 += declaration.PozycjeSzczegolowe.P_19;
                }
                if (P_20.HasValue || P_21.HasValue || P_22.HasValue)
                {
                    declaration.PozycjeSzczegolowe.P_23Specified = true;
                    declaration.PozycjeSzczegolowe.P_23 = (P_20 ?? 0m) - (P_21 ?? 0m) - (P_22 ?? 0m);
                    P_60 += declaration.PozycjeSzczegolowe.P_23;
                }
                if (P_24.HasValue || P_25.HasValue || P_26.HasValue)
                {
                    declaration.PozycjeSzczegolowe.P_27Specified = true;
                    declaration.PozycjeSzczegolowe.P_27 = (P_24 ?? 0m) - (P_25 ?? 0m) - (P_26 ?? 0m);
                    P_60 += declaration.PozycjeSzczegolowe.P_27;
                }
                if (P_28.HasValue || P_29.HasValue || P_30.HasValue)
                {
                    declaration.PozycjeSzczegolowe.P_31Specified = true;
                    declaration.PozycjeSzczegolowe.P_31 = (P_28 ?? 0m) - (P_29 ?? 0m) - (P_30 ?? 0m);
                    P_60 += declaration.PozycjeSzczegolowe.P_31;
                }
                if (P_32.HasValue || P_33.HasValue || P_34.HasValue)
                {
                    declaration.PozycjeSzczegolowe.P_35Specified = true;
                    declaration.PozycjeSzczegolowe.P_35 = (P_32 ?? 0m) - (P_33 ?? 0m) - (P_34 ?? 0m);
                    P_60 += declaration.PozycjeSzczegolowe.P_35;
                }
                if (P_36.HasValue || P_37.HasValue || P_38.HasValue)
                {
                    declaration.PozycjeSzczegolowe.P_39Specified = true;
                    declaration.PozycjeSzczegolowe.P_39 = (P_36 ?? 0m) - (P_37 ?? 0m) - (P_38 ?? 0m);
                    P_60 += declaration.PozycjeSzczegolowe.P_39;
                }
                if (P_40.HasValue || P_41.HasValue || P_42.HasValue)
                {
                    declaration.PozycjeSzczegolowe.P_43Specified = true;
                    declaration.PozycjeSzczegolowe.P_43 = (P_40 ?? 0m) - (P_41 ?? 0m) - (P_42 ?? 0m);
                    P_60 += declaration.PozycjeSzczegolowe.P_43;
                }
                if (P_44.HasValue || P_45.HasValue || P_46.HasValue)
                {
                    declaration.PozycjeSzczegolowe.P_47Specified = true;
                    declaration.PozycjeSzczegolowe.P_47 = (P_44 ?? 0m) - (P_45 ?? 0m) - (P_46 ?? 0m);
                    P_60 += declaration.PozycjeSzczegolowe.P_47;
                }
                if (P_48.HasValue || P_49.HasValue || P_50.HasValue)
                {
                    declaration.PozycjeSzczegolowe.P_51Specified = true;
                    declaration.PozycjeSzczegolowe.P_51 = (P_48 ?? 0m) - (P_49 ?? 0m) - (P_50 ?? 0m);
                    P_60 += declaration.PozycjeSzczegolowe.P_51;
                }
                if (P_52.HasValue || P_53.HasValue || P_54.HasValue)
                {
                    declaration.PozycjeSzczegolowe.P_55Specified = true;
                    declaration.PozycjeSzczegolowe.P_55 = (P_52 ?? 0m) - (P_53 ?? 0m) - (P_54 ?? 0m);
                    P_60 += declaration.PozycjeSzczegolowe.P_55;
                }
                // Last of the twelve groups; continuing the example, if only P_15 = 800 and P_59 =
                // 50 were computed, P_60 ends at 850.
                if (P_56.HasValue || P_57.HasValue || P_58.HasValue)
                {
                    declaration.PozycjeSzczegolowe.P_59Specified = true;
                    declaration.PozycjeSzczegolowe.P_59 = (P_56 ?? 0m) - (P_57 ?? 0m) - (P_58 ?? 0m);
                    P_60 += declaration.PozycjeSzczegolowe.P_59;
                }

                // Always overwritten, even when no group had input, in which case P_60 becomes
                // zero and replaces any value it held before.
                declaration.PozycjeSzczegolowe.P_60 = P_60;
            }
        }
    }
}
