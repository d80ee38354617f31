/*
 * Builds an XML tax declaration from a dictionary of form field values keyed by position codes
 * such as "P004", and recomputes derived totals in a declaration that is already serialized.
 * Construct stores the dictionary in a field. The header, subject and detailed-positions builders
 * then each read it through the GetValue helpers, which hand the raw text to a
 * ValueDataTypeConverter for typing. After the object graph is built, SumUpFields overwrites
 * positions P_45–P_56, P_133–P_144 and P_157–P_168 from other positions, and an XmlCreator
 * serializes the result. The public SumUpFields overload runs only that recomputation, on a
 * document passed in by the caller.
 */
using eDeklaracje.TaxDeclarationFormContracts;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace eDeklaracje.TaxDeclarationForms.Pit4R_5
{
    /// <summary>
    /// Klasa odpowiedzialna za tworzenie deklaracji.
    /// </summary>
    class DeclarationConstructor
    {
        /// <summary>
        /// Turns the raw string of a field into the requested type. It is built once per instance
        /// from the form type and used by both GetValue overloads, which also pass it the field
        /// name.
        /// </summary>
        ValueDataTypeConverter valueConverter;

        /// <summary>
        /// Field values for the declaration being built. Every Construct call replaces it, and
        /// every section builder reads it through GetValue. It stays null until Construct first
        /// runs, and the builders are only reached from Construct. The public SumUpFields overload
        /// never reads it.
        /// </summary>
        Dictionary<string, string> taxDeclarationFields;

        /// <summary>
        /// Serializes a Deklaracja into an XmlDocument, and in the public SumUpFields also turns a
        /// document back into a Deklaracja. It is created with the indentXml option on.
        /// </summary>
        XmlCreator<Deklaracja> xmlCreator;

        /// <summary>
        /// Konstruktor.
        /// </summary>
        /// <param name="formType"></param>
        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            // The form type is used only here, handed to the converter that types every field
            // value read by this class.
            valueConverter = new ValueDataTypeConverter(formType);
            // One creator serves both Construct and the public SumUpFields, so both return
            // documents made with the same option.
            xmlCreator = new XmlCreator<Deklaracja>(indentXml: true);
        }

        /// <summary>
        /// Tworzenie deklaracji (xml).
        /// </summary>
        /// <param name="taxDeclarationFields"></param>
        /// <returns></returns>
        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            // Stored before any builder runs, because Naglowek, Podmiot1, PozycjeSzczegolowe and
            // WypelnijOrdZu all read it through GetValue. A null dictionary is not rejected here;
            // the first GetValue call, in Naglowek, then throws NullReferenceException from
            // TryGetValue.
            this.taxDeclarationFields = taxDeclarationFields;

            Deklaracja declaration = new Deklaracja();
            // Naglowek must run before the check below, because it also sets CelZlozenia, whose
            // value decides whether the attachment is added.
            declaration.Naglowek = Naglowek();
            declaration.Podmiot1 = Podmiot1();
            // Only copies input values into the positions. Derived positions are left to
            // SumUpFields, which runs after the optional attachment has been added.
            declaration.PozycjeSzczegolowe = PozycjeSzczegolowe();
            // Value is the P006 number converted to sbyte in CelZlozenia, and only 2 adds the
            // ORD-ZU attachment. For example, P006 = 1 or 3 leaves Zalaczniki unset.
            if (declaration.Naglowek.CelZlozenia.Value == 2)
            {
                // The container is created only on this branch, so Zalaczniki stays unset for
                // every other purpose value.
                declaration.Zalaczniki = new DeklaracjaZalaczniki();
                // The attachment content comes from field PZ1013 and fixed header values; see
                // WypelnijOrdZu.
                declaration.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();
            }

            // Runs after all input has been copied, so the derived positions overwrite anything
            // the input supplied for P_45–P_56, P_133–P_144 and P_157–P_168. PozycjeSzczegolowe
            // never returns null, so the null guard inside SumUpFields does not skip the sums on
            // this path.
            SumUpFields(declaration);

            // Serialization is the last step. An exception from a builder, or from a
            // decimal-to-int cast in SumUpFields, leaves Construct before this line, and no
            // document is returned.
            return xmlCreator.Create(declaration);
        }

        /// <summary>
        /// Sumuje pola.
        /// </summary>
        /// <param name="xmlDeclaration"></param>
        /// <returns></returns>
        public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
        {
            // Reads the given document back into a declaration object through the creator.
            // Positions are therefore recomputed from the values held in the XML, not from the
            // field dictionary, which this path never touches.
            var declaration = xmlCreator.Create(xmlDeclaration);
            // The same computation Construct uses. P_45–P_56, P_133–P_144 and P_157–P_168 in the
            // incoming document are replaced, so stale totals do not survive. Position text that
            // decimal.Parse rejects throws FormatException from inside this call.
            SumUpFields(declaration);
            // Serializes the recomputed object, so the caller receives the creator's output rather
            // than the document it passed in.
            return xmlCreator.Create(declaration);
        }


        /// <summary>
        /// Zwraca wartość we we właściwym typie danych.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="fieldName"></param>
        /// <returns></returns>
        T GetValue<T>(string fieldName)
        {
            // TryGetValue sets value to null when the key is absent. The converter therefore sees
            // the same null for a missing field as for a field stored with a null value.
            string value = null;
            taxDeclarationFields.TryGetValue(fieldName, out value);
            // Typing, and the handling of null or malformed text, are left wholly to the
            // converter. This overload gives it no fallback value, unlike the one below.
            return valueConverter.GetValue<T>(fieldName, value);
        }

        /// <summary>
        /// Zwraca wartość we we właściwym typie danych.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="fieldName"></param>
        /// <returns></returns>
        T GetValue<T>(string fieldName, T defaultValue)
        {
            // Same lookup as the overload above: an absent key again leaves value null.
            string value = null;
            taxDeclarationFields.TryGetValue(fieldName, out value);
            // The fallback is handed to the converter together with the text. Whether the fallback
            // wins for null, empty or unparseable text is decided by the converter, not here.
            return valueConverter.GetValue<T>(fieldName, value, defaultValue);
        }
        
        /// <summary>
        /// Wypełnia dane identyfikacyjne.
        /// </summary>
        /// <returns></returns>
        TNaglowek Naglowek()
        {
            // Builds the header from P004 (year), P005 (office code) and P006 (purpose) plus a
            // fixed variant. The form code object is created without any values set here.
            TNaglowek naglowek = new TNaglowek();

            //***** DANE FORMULARZA *****//
            naglowek.KodFormularza = KodFormularza();
            // The form variant is the constant 5 and never comes from the input dictionary.
            naglowek.WariantFormularza = 5;
            // The current year of the local clock is offered as the default for P004 and is read
            // each time this line runs. The resulting int is stored as its decimal text.
            naglowek.Rok = (this.GetValue<int>("P004", System.DateTime.Now.Year)).ToString();
            // The office code is read as text with an empty-string default. If the converter
            // returned null anyway, StartsWith would throw, and the catch below absorbs that too.
            string kodUs = this.GetValue<string>("P005", "");
            // Any failure while normalizing or parsing the office code is swallowed. KodUrzedu
            // then keeps whatever a new TNaglowek holds, and the header is still returned.
            try
            {
                // Enum.Parse below is given the name with an "Item" prefix: input "1234" becomes
                // "Item1234", while input already starting with "Item" is used as is. The check is
                // case-sensitive, so "item1234" gets a second prefix.
                if (!kodUs.StartsWith("Item"))
                {
                    kodUs = "Item" + kodUs;
                }
                // Enum.Parse is case-sensitive here. It throws ArgumentException for a name that
                // is not a member of TKodUS, such as "Item" alone from an empty P005, and that
                // exception ends in the empty catch.
                naglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), kodUs);
            }
            catch { }

            // Set last in the header. Construct reads CelZlozenia.Value as soon as this method
            // returns, to decide on the attachment.
            naglowek.CelZlozenia = CelZlozenia();
            return naglowek;
        }

        
        /// <summary>
        /// Sekcja Podmiot 1.
        /// </summary>
        /// <returns></returns>
        DeklaracjaPodmiot1 Podmiot1()
        {
            // P007, read with default 1, selects the identifier kind. A value of 1 fills the
            // non-natural-person identifier, 2 fills the natural-person one, and any other value
            // leaves Item unset. Each comparison calls GetValue again, so the field is converted
            // twice when it is not 1.
            DeklaracjaPodmiot1 podmiot = new DeklaracjaPodmiot1();

            //***** IDENTYFIKATOR PODATNIKA INNEGO NIŻ OSOBA FIZYCZNA LUB JEDNOSTKA NIEPOSIADAJĄCA OSOBOWOŚCI PRAWNEJ *****//
            if (this.GetValue<int>("P007", 1) == 1)
            {
                // Reads P001, P008, P008_1 and P008_2. Keys P008_1 and P008_2 have other meanings
                // here than in the natural-person branch, where they are surname and first name.
                podmiot.Item = IdentyfikatorOsobyNiefizycznej();
            }
            //***** IDENTYFIKATOR PODATNIKA BĘDĄCEGO OSOBĄ FIZYCZNĄ *****//
            else if (this.GetValue<int>("P007", 1) == 2)
            {
                // Reads P001 and P008_1–P008_3; P008_3 is requested as a DateTime from the
                // converter.
                podmiot.Item = IdentyfikatorOsobyFizycznej();
            }
        
            // Returned even when neither branch ran, so the section can exist with no identifier
            // in it.
            return podmiot;
        }

        /// <summary>
        /// Pozycje szczegółowe.
        /// </summary>
        /// <returns></returns>
        PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            // Copies positions P009–P168 into the string properties P_9–P_168, and P169 as text.
            // Each numeric position is set only when its converted value is non-null; otherwise
            // the property stays as the new object left it.
            PozycjeSzczegolowe poz = new PozycjeSzczegolowe();

            // P009–P014 are read as nullable ints. A missing field is skipped only if the
            // converter returns null for null text. A present value is stored as its decimal text,
            // so 7 becomes "7".
            var fieldValue = this.GetValue<int?>("P009");
            if (fieldValue != null)
            {
                // The cast only unwraps the int?, and it cannot fail, because the null case was
                // excluded just above.
                poz.P_9 = ((int)fieldValue).ToString();
            }

            fieldValue = this.GetValue<int?>("P010");
            if (fieldValue != null)
            {
                poz.P_10 = ((int)fieldValue).ToString();
            }

            fieldValue = this.GetValue<int?>("P011");
            if (fieldValue != null)
            {
                poz.P_11 = ((int)fieldValue).ToString();
            }

            fieldValue = this.GetValue<int?>("P012");
            if (fieldValue != null)
            {
                poz.P_12 = ((int)fieldValue).ToString();
            }

            fieldValue = this.GetValue<int?>("P013");
            if (fieldValue != null)
            {
                poz.P_13 = ((int)fieldValue).ToString();
            }

            fieldValue = this.GetValue<int?>("P014");
            if (fieldValue != null)
            {
                poz.P_14 = ((int)fieldValue).ToString();
            }

            {
                // Positions from here on, except P021–P026, are read as nullable decimals and cast
                // to int before ToString. The cast truncates toward zero: 12.99 gives "12" and
                // -3.7 gives "-3". A value beyond the int range makes the cast throw
                // OverflowException, which leaves Construct.
                var fieldDecimalValue = this.GetValue<decimal?>("P015");
                if (fieldDecimalValue != null)
                {
                    // P_15–P_20 are later added to P_33–P_38 in SumUpFields to give P_45–P_50.
                    poz.P_15 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P016");
                if (fieldDecimalValue != null)
                {
                    poz.P_16 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P017");
                if (fieldDecimalValue != null)
                {
                    poz.P_17 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P018");
                if (fieldDecimalValue != null)
                {
                    poz.P_18 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P019");
                if (fieldDecimalValue != null)
                {
                    poz.P_19 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P020");
                if (fieldDecimalValue != null)
                {
                    poz.P_20 = ((int)fieldDecimalValue).ToString();
                }
            }
            {
                // P021–P026 are read as nullable ints and take no part in any sum in SumUpFields.
                // ToString on a non-null int? gives the same text as on the int it holds.
                var fieldIntValue = this.GetValue<int?>("P021");
                if (fieldIntValue != null)
                {
                    poz.P_21 = fieldIntValue.ToString();
                }

                fieldIntValue = this.GetValue<int?>("P022");
                if (fieldIntValue != null)
                {
                    poz.P_22 = fieldIntValue.ToString();
                }

                fieldIntValue = this.GetValue<int?>("P023");
                if (fieldIntValue != null)
                {
                    poz.P_23 = fieldIntValue.ToString();
                }

                fieldIntValue = this.GetValue<int?>("P024");
                if (fieldIntValue != null)
                {
                    poz.P_24 = fieldIntValue.ToString();
                }

                fieldIntValue = this.GetValue<int?>("P025");
                if (fieldIntValue != null)
                {
                    poz.P_25 = fieldIntValue.ToString();
                }

                fieldIntValue = this.GetValue<int?>("P026");
                if (fieldIntValue != null)
                {
                    poz.P_26 = fieldIntValue.ToString();
                }
            }

            {
                // P027–P032 feed P_51–P_56 together with P_39–P_44. P033–P044 are the second
                // addend of each of the twelve first-tier sums. The truncation happens here,
                // before SumUpFields parses the text back.
                var fieldDecimalValue = this.GetValue<decimal?>("P027");
                if (fieldDecimalValue != null)
                {
                    poz.P_27 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P028");
                if (fieldDecimalValue != null)
                {
                    poz.P_28 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P029");
                if (fieldDecimalValue != null)
                {
                    poz.P_29 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P030");
                if (fieldDecimalValue != null)
                {
                    poz.P_30 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P031");
                if (fieldDecimalValue != null)
                {
                    poz.P_31 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P032");
                if (fieldDecimalValue != null)
                {
                    poz.P_32 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P033");
                if (fieldDecimalValue != null)
                {
                    poz.P_33 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P034");
                if (fieldDecimalValue != null)
                {
                    poz.P_34 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P035");
                if (fieldDecimalValue != null)
                {
                    poz.P_35 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P036");
                if (fieldDecimalValue != null)
                {
                    poz.P_36 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P037");
                if (fieldDecimalValue != null)
                {
                    poz.P_37 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P038");
                if (fieldDecimalValue != null)
                {
                    poz.P_38 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P039");
                if (fieldDecimalValue != null)
                {
                    poz.P_39 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P040");
                if (fieldDecimalValue != null)
                {
                    poz.P_40 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P041");
                if (fieldDecimalValue != null)
                {
                    poz.P_41 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P042");
                if (fieldDecimalValue != null)
                {
                    poz.P_42 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P043");
                if (fieldDecimalValue != null)
                {
                    poz.P_43 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P044");
                if (fieldDecimalValue != null)
                {
                    poz.P_44 = ((int)fieldDecimalValue).ToString();
                }
            }
            {
                // P045–P056 are copied from input only to be replaced. SumUpFields assigns every
                // one of P_45–P_56, writing null where its sum is not positive, so input values
                // here never reach the document that Construct returns.
                var fieldDecimalValue = this.GetValue<decimal?>("P045");
                if (fieldDecimalValue != null)
                {
                    poz.P_45 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P046");
                if (fieldDecimalValue != null)
                {
                    poz.P_46 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P047");
                if (fieldDecimalValue != null)
                {
                    poz.P_47 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P048");
                if (fieldDecimalValue != null)
                {
                    poz.P_48 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P049");
                if (fieldDecimalValue != null)
                {
                    poz.P_49 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P050");
                if (fieldDecimalValue != null)
                {
                    poz.P_50 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P051");
                if (fieldDecimalValue != null)
                {
                    poz.P_51 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P052");
                if (fieldDecimalValue != null)
                {
                    poz.P_52 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P053");
                if (fieldDecimalValue != null)
                {
                    poz.P_53 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P054");
                if (fieldDecimalValue != null)
                {
                    poz.P_54 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P055");
                if (fieldDecimalValue != null)
                {
                    poz.P_55 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P056");
                if (fieldDecimalValue != null)
                {
                    poz.P_56 = ((int)fieldDecimalValue).ToString();
                }
            }
            {
                // In SumUpFields, P057–P068 are each subtracted from one of the twelve second-tier
                // sums: P_57 from P_133, through P_68 from P_144.
                var fieldDecimalValue = this.GetValue<decimal?>("P057");
                if (fieldDecimalValue != null)
                {
                    poz.P_57 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P058");
                if (fieldDecimalValue != null)
                {
                    poz.P_58 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P059");
                if (fieldDecimalValue != null)
                {
                    poz.P_59 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P060");
                if (fieldDecimalValue != null)
                {
                    poz.P_60 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P061");
                if (fieldDecimalValue != null)
                {
                    poz.P_61 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P062");
                if (fieldDecimalValue != null)
                {
                    poz.P_62 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P063");
                if (fieldDecimalValue != null)
                {
                    poz.P_63 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P064");
                if (fieldDecimalValue != null)
                {
                    poz.P_64 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P065");
                if (fieldDecimalValue != null)
                {
                    poz.P_65 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P066");
                if (fieldDecimalValue != null)
                {
                    poz.P_66 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P067");
                if (fieldDecimalValue != null)
                {
                    poz.P_67 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P068");
                if (fieldDecimalValue != null)
                {
                    poz.P_68 = ((int)fieldDecimalValue).ToString();
                }
            }
            {
                // In SumUpFields, P069–P080 are each added to one of the second-tier sums: P_69 to
                // P_133, through P_80 to P_144.
                var fieldDecimalValue = this.GetValue<decimal?>("P069");
                if (fieldDecimalValue != null)
                {
                    poz.P_69 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P070");
                if (fieldDecimalValue != null)
                {
                    poz.P_70 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P071");
                if (fieldDecimalValue != null)
                {
                    poz.P_71 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P072");
                if (fieldDecimalValue != null)
                {
                    poz.P_72 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P073");
                if (fieldDecimalValue != null)
                {
                    poz.P_73 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P074");
                if (fieldDecimalValue != null)
                {
                    poz.P_74 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P075");
                if (fieldDecimalValue != null)
                {
                    poz.P_75 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P076");
                if (fieldDecimalValue != null)
                {
                    poz.P_76 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P077");
                if (fieldDecimalValue != null)
                {
                    poz.P_77 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P078");
                if (fieldDecimalValue != null)
                {
                    poz.P_78 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P079");
                if (fieldDecimalValue != null)
                {
                    poz.P_79 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P080");
                if (fieldDecimalValue != null)
                {
                    poz.P_80 = ((int)fieldDecimalValue).ToString();
                }
            }

            {
                // In SumUpFields, P081–P084 are added only to P_133–P_136, while P085–P092 are
                // subtracted from P_133–P_140. P_81–P_84 have no counterpart in the last eight
                // second-tier sums.
                var fieldDecimalValue = this.GetValue<decimal?>("P081");
                if (fieldDecimalValue != null)
                {
                    poz.P_81 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P082");
                if (fieldDecimalValue != null)
                {
                    poz.P_82 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P083");
                if (fieldDecimalValue != null)
                {
                    poz.P_83 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P084");
                if (fieldDecimalValue != null)
                {
                    poz.P_84 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P085");
                if (fieldDecimalValue != null)
                {
                    poz.P_85 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P086");
                if (fieldDecimalValue != null)
                {
                    poz.P_86 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P087");
                if (fieldDecimalValue != null)
                {
                    poz.P_87 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P088");
                if (fieldDecimalValue != null)
                {
                    poz.P_88 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P089");
                if (fieldDecimalValue != null)
                {
                    poz.P_89 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P090");
                if (fieldDecimalValue != null)
                {
                    poz.P_90 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P091");
                if (fieldDecimalValue != null)
                {
                    poz.P_91 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P092");
                if (fieldDecimalValue != null)
                {
                    poz.P_92 = ((int)fieldDecimalValue).ToString();
                }
            }
            {
                // In SumUpFields, P093–P096 are subtracted from P_141–P_144, and P097–P104 are
                // subtracted from P_133–P_140.
                var fieldDecimalValue = this.GetValue<decimal?>("P093");
                if (fieldDecimalValue != null)
                {
                    poz.P_93 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P094");
                if (fieldDecimalValue != null)
                {
                    poz.P_94 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P095");
                if (fieldDecimalValue != null)
                {
                    poz.P_95 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P096");
                if (fieldDecimalValue != null)
                {
                    poz.P_96 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P097");
                if (fieldDecimalValue != null)
                {
                    poz.P_97 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P098");
                if (fieldDecimalValue != null)
                {
                    poz.P_98 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P099");
                if (fieldDecimalValue != null)
                {
                    poz.P_99 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P100");
                if (fieldDecimalValue != null)
                {
                    poz.P_100 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P101");
                if (fieldDecimalValue != null)
                {
                    poz.P_101 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P102");
                if (fieldDecimalValue != null)
                {
                    poz.P_102 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P103");
                if (fieldDecimalValue != null)
                {
                    poz.P_103 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P104");
                if (fieldDecimalValue != null)
                {
                    poz.P_104 = ((int)fieldDecimalValue).ToString();
                }
            }
            {
                // In SumUpFields, P105–P108 are subtracted from P_141–P_144, and P109–P116 are
                // added to P_133–P_140.
                var fieldDecimalValue = this.GetValue<decimal?>("P105");
                if (fieldDecimalValue != null)
                {
                    poz.P_105 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P106");
                if (fieldDecimalValue != null)
                {
                    poz.P_106 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P107");
                if (fieldDecimalValue != null)
                {
                    poz.P_107 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P108");
                if (fieldDecimalValue != null)
                {
                    poz.P_108 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P109");
                if (fieldDecimalValue != null)
                {
                    poz.P_109 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P110");
                if (fieldDecimalValue != null)
                {
                    poz.P_110 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P111");
                if (fieldDecimalValue != null)
                {
                    poz.P_111 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P112");
                if (fieldDecimalValue != null)
                {
                    poz.P_112 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P113");
                if (fieldDecimalValue != null)
                {
                    poz.P_113 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P114");
                if (fieldDecimalValue != null)
                {
                    poz.P_114 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P115");
                if (fieldDecimalValue != null)
                {
                    poz.P_115 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P116");
                if (fieldDecimalValue != null)
                {
                    poz.P_116 = ((int)fieldDecimalValue).ToString();
                }
            }
            {
                // In SumUpFields, P117–P120 are added to P_141–P_144, and P121–P128 are added to
                // P_133–P_140.
                var fieldDecimalValue = this.GetValue<decimal?>("P117");
                if (fieldDecimalValue != null)
                {
                    poz.P_117 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P118");
                if (fieldDecimalValue != null)
                {
                    poz.P_118 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P119");
                if (fieldDecimalValue != null)
                {
                    poz.P_119 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P120");
                if (fieldDecimalValue != null)
                {
                    poz.P_120 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P121");
                if (fieldDecimalValue != null)
                {
                    poz.P_121 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P122");
                if (fieldDecimalValue != null)
                {
                    poz.P_122 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P123");
                if (fieldDecimalValue != null)
                {
                    poz.P_123 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P124");
                if (fieldDecimalValue != null)
                {
                    poz.P_124 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P125");
                if (fieldDecimalValue != null)
                {
                    poz.P_125 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P126");
                if (fieldDecimalValue != null)
                {
                    poz.P_126 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P127");
                if (fieldDecimalValue != null)
                {
                    poz.P_127 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P128");
                if (fieldDecimalValue != null)
                {
                    poz.P_128 = ((int)fieldDecimalValue).ToString();
                }
            }
            {
                // In SumUpFields, P129–P132 are added to P_141–P_144; these are the last inputs of
                // the second-tier sums.
                var fieldDecimalValue = this.GetValue<decimal?>("P129");
                if (fieldDecimalValue != null)
                {
                    poz.P_129 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P130");
                if (fieldDecimalValue != null)
                {
                    poz.P_130 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P131");
                if (fieldDecimalValue != null)
                {
                    poz.P_131 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P132");
                if (fieldDecimalValue != null)
                {
                    poz.P_132 = ((int)fieldDecimalValue).ToString();
                }

            }
            {
                // P133–P144 are overwritten by SumUpFields with the clamped second-tier sums, or
                // null when zero, so values read here are discarded on the Construct path.
                var fieldDecimalValue = this.GetValue<decimal?>("P133");
                if (fieldDecimalValue != null)
                {
                    poz.P_133 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P134");
                if (fieldDecimalValue != null)
                {
                    poz.P_134 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P135");
                if (fieldDecimalValue != null)
                {
                    poz.P_135 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P136");
                if (fieldDecimalValue != null)
                {
                    poz.P_136 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P137");
                if (fieldDecimalValue != null)
                {
                    poz.P_137 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P138");
                if (fieldDecimalValue != null)
                {
                    poz.P_138 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P139");
                if (fieldDecimalValue != null)
                {
                    poz.P_139 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P140");
                if (fieldDecimalValue != null)
                {
                    poz.P_140 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P141");
                if (fieldDecimalValue != null)
                {
                    poz.P_141 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P142");
                if (fieldDecimalValue != null)
                {
                    poz.P_142 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P143");
                if (fieldDecimalValue != null)
                {
                    poz.P_143 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P144");
                if (fieldDecimalValue != null)
                {
                    poz.P_144 = ((int)fieldDecimalValue).ToString();
                }
            }
            {
                // P145–P156 are each subtracted from one second-tier result to give P_157–P_168.
                // SumUpFields reads them but never overwrites them.
                var fieldDecimalValue = this.GetValue<decimal?>("P145");
                if (fieldDecimalValue != null)
                {
                    poz.P_145 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P146");
                if (fieldDecimalValue != null)
                {
                    poz.P_146 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P147");
                if (fieldDecimalValue != null)
                {
                    poz.P_147 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P148");
                if (fieldDecimalValue != null)
                {
                    poz.P_148 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P149");
                if (fieldDecimalValue != null)
                {
                    poz.P_149 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P150");
                if (fieldDecimalValue != null)
                {
                    poz.P_150 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P151");
                if (fieldDecimalValue != null)
                {
                    poz.P_151 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P152");
                if (fieldDecimalValue != null)
                {
                    poz.P_152 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P153");
                if (fieldDecimalValue != null)
                {
                    poz.P_153 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P154");
                if (fieldDecimalValue != null)
                {
                    poz.P_154 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P155");
                if (fieldDecimalValue != null)
                {
                    poz.P_155 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P156");
                if (fieldDecimalValue != null)
                {
                    poz.P_156 = ((int)fieldDecimalValue).ToString();
                }
            }
            {
                // P157–P168 are overwritten by SumUpFields, which always writes them, as "0" when
                // the difference is not positive.
                var fieldDecimalValue = this.GetValue<decimal?>("P157");
                if (fieldDecimalValue != null)
                {
                    poz.P_157 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P158");
                if (fieldDecimalValue != null)
                {
                    poz.P_158 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P159");
                if (fieldDecimalValue != null)
                {
                    poz.P_159 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P160");
                if (fieldDecimalValue != null)
                {
                    poz.P_160 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P161");
                if (fieldDecimalValue != null)
                {
                    poz.P_161 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P162");
                if (fieldDecimalValue != null)
                {
                    poz.P_162 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P163");
                if (fieldDecimalValue != null)
                {
                    poz.P_163 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P164");
                if (fieldDecimalValue != null)
                {
                    poz.P_164 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P165");
                if (fieldDecimalValue != null)
                {
                    poz.P_165 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P166");
                if (fieldDecimalValue != null)
                {
                    poz.P_166 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P167");
                if (fieldDecimalValue != null)
                {
                    poz.P_167 = ((int)fieldDecimalValue).ToString();
                }

                fieldDecimalValue = this.GetValue<decimal?>("P168");
                if (fieldDecimalValue != null)
                {
                    poz.P_168 = ((int)fieldDecimalValue).ToString();
                }
            }

            // P169 is plain text with a null default. Unlike every numeric position, it is
            // assigned even when the converter returns null.
            poz.P_169 = this.GetValue<string>("P169",null);

            return poz;
        }

        /// <summary>
        /// Identyfikator dla podatnika będącego osobą fizyczną.
        /// </summary>
        /// <returns></returns>
        TIdentyfikatorOsobyFizycznej2 IdentyfikatorOsobyFizycznej()
        {
            // The natural-person identifier takes NIP from P001, surname from P008_1, first name
            // from P008_2 and birth date from P008_3. None of them has a fallback, so their
            // handling when absent is left entirely to the converter.
            return new TIdentyfikatorOsobyFizycznej2
            {
                NIP = this.GetValue<string>("P001"),
                Nazwisko = this.GetValue<string>("P008_1"),
                ImiePierwsze = this.GetValue<string>("P008_2"),
                DataUrodzenia = this.GetValue<DateTime>("P008_3"),
            };
        }

        /// <summary>
        /// Identyfikator dla podatnika innego niż osoba fizyczna lub jednostka nieposiadająca osoowości prawnej.
        /// </summary>
        /// <returns></returns>
        TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            // The non-natural-person identifier takes NIP from P001, the full name from P008 or
            // P008_1, and REGON from P008_2.
            TIdentyfikatorOsobyNiefizycznej idOsobyNieFizycznej = new TIdentyfikatorOsobyNiefizycznej();
            idOsobyNieFizycznej.NIP = this.GetValue<string>("P001");
            // P008 is the first source for the full name. P008_1 replaces it below only when
            // non-empty, so an empty or absent P008_1 keeps the P008 value.
            idOsobyNieFizycznej.PelnaNazwa = this.GetValue<string>("P008");

            string PelnaNazwa = this.GetValue<string>("P008_1");
            if (!string.IsNullOrEmpty(PelnaNazwa))
            {
                idOsobyNieFizycznej.PelnaNazwa = PelnaNazwa;
            }

            string REGON = this.GetValue<string>("P008_2");
            // REGON is stored without hyphens, so "12-34-56" becomes "123456". Only hyphens are
            // removed; spaces or other separators stay. A null or empty value is assigned
            // unchanged on the next line.
            if (!string.IsNullOrEmpty(REGON)) REGON = REGON.Replace("-", "");
            idOsobyNieFizycznej.REGON = REGON;

            return idOsobyNieFizycznej;
        }
        
        /// <summary>
        /// Dane dotyczące celu złożenia deklaracji.
        /// </summary>
        /// <returns></returns>
        TNaglowekCelZlozenia CelZlozenia()
        {
            TNaglowekCelZlozenia celZlozenia = new TNaglowekCelZlozenia();
            // P006 is read as an int with default 1. Its sbyte conversion below is what Construct
            // compares with 2 for the ORD-ZU attachment.
            int poz6 = this.GetValue<int>("P006", 1);
            try
            {
                // Convert.ToSByte throws OverflowException outside -128..127, for example for 300.
                // The empty catch then keeps the new object's Value, so the failure is silent.
                celZlozenia.Value = Convert.ToSByte(poz6);

            }
            catch { }
            // Returned in every case and never null, which Construct relies on when it reads
            // CelZlozenia.Value directly.
            return celZlozenia;
        }

        /// <summary>
        /// Kod formularza.
        /// </summary>
        /// <returns></returns>
        TNaglowekKodFormularza KodFormularza()
        {
            // Returns a new form code object with nothing set here; any code or attributes it
            // carries come from the type itself.
            return new TNaglowekKodFormularza();
        }


        /// <summary>
        /// Sekcja ORD-U
        /// </summary>
        /// <returns></returns>
        Zalacznik_ORDZU WypelnijOrdZu()
        {
            // Built only when CelZlozenia is 2 (see Construct). It holds the ORD-ZU header and a
            // single detailed position, P_13.
            Zalacznik_ORDZU zalacznik = new Zalacznik_ORDZU();
            zalacznik.Naglowek = NaglowekORDZU();
            // Both nested objects are created here, so P_13 can be assigned without null checks on
            // the way.
            zalacznik.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
            zalacznik.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();
            // P_13 takes PZ1013 as text with no fallback; whatever the converter returns,
            // including null, is stored as is.
            zalacznik.PozycjeSzczegolowe.P_13.Value = this.GetValue<string>("PZ1013");
            return zalacznik;
        }

        /// <summary>
        /// Nagłówek ORD-U.
        /// </summary>
        /// <returns></returns>
        TNaglowek_ORDZU NaglowekORDZU()
        {
            // Header for the attachment, with the variant fixed at 2. Its form code object is
            // created with nothing set here, as in KodFormularza.
            return new TNaglowek_ORDZU
            {
                KodFormularza = new TNaglowek_ORDZUKodFormularza(),
                WariantFormularza = 2
            };
        }

        /// <summary>
        /// Sumuje pola.
        /// </summary>
        /// <param name="declaration">Deklaracja</param>
        void SumUpFields(Deklaracja declaration)
        {
            // Recomputes three tiers of derived positions, each clamped at zero. P_45–P_56 come
            // from input pairs; P_133–P_144 come from those results plus further inputs;
            // P_157–P_168 are the P_133–P_144 results minus P_145–P_156. Each tier uses the
            // clamped result of the tier before, not the text of its position.
            PozycjeSzczegolowe pol = declaration.PozycjeSzczegolowe;
            // A declaration without detailed positions is left untouched. Construct always
            // supplies them, but a document passed to the public overload may not.
            if (pol != null)
            {
                // An absent position counts as 0. Present text goes through decimal.Parse with the
                // current culture, as does the int.ToString text the builders write. Text that is
                // not a number, including an empty string, throws FormatException and stops the
                // recomputation.
                decimal poz15 = pol.P_15 != null ? decimal.Parse(pol.P_15) : 0;
                decimal poz16 = pol.P_16 != null ? decimal.Parse(pol.P_16) : 0;
                decimal poz17 = pol.P_17 != null ? decimal.Parse(pol.P_17) : 0;
                decimal poz18 = pol.P_18 != null ? decimal.Parse(pol.P_18) : 0;
                decimal poz19 = pol.P_19 != null ? decimal.Parse(pol.P_19) : 0;
                decimal poz20 = pol.P_20 != null ? decimal.Parse(pol.P_20) : 0;
            
                // P_21–P_26 are not part of any sum and are not read.
                decimal poz27 = pol.P_27 != null ? decimal.Parse(pol.P_27) : 0;
                decimal poz28 = pol.P_28 != null ? decimal.Parse(pol.P_28) : 0;
                decimal poz29 = pol.P_29 != null ? decimal.Parse(pol.P_29) : 0;
                decimal poz30 = pol.P_30 != null ? decimal.Parse(pol.P_30) : 0;
                decimal poz31 = pol.P_31 != null ? decimal.Parse(pol.P_31) : 0;
                decimal poz32 = pol.P_32 != null ? decimal.Parse(pol.P_32) : 0;
                decimal poz33 = pol.P_33 != null ? decimal.Parse(pol.P_33) : 0;
                decimal poz34 = pol.P_34 != null ? decimal.Parse(pol.P_34) : 0;
                decimal poz35 = pol.P_35 != null ? decimal.Parse(pol.P_35) : 0;
                decimal poz36 = pol.P_36 != null ? decimal.Parse(pol.P_36) : 0;
                decimal poz37 = pol.P_37 != null ? decimal.Parse(pol.P_37) : 0;
                decimal poz38 = pol.P_38 != null ? decimal.Parse(pol.P_38) : 0;
                decimal poz39 = pol.P_39 != null ? decimal.Parse(pol.P_39) : 0;
                decimal poz40 = pol.P_40 != null ? decimal.Parse(pol.P_40) : 0;
                decimal poz41 = pol.P_41 != null ? decimal.Parse(pol.P_41) : 0;
                decimal poz42 = pol.P_42 != null ? decimal.Parse(pol.P_42) : 0;
                decimal poz43 = pol.P_43 != null ? decimal.Parse(pol.P_43) : 0;
                decimal poz44 = pol.P_44 != null ? decimal.Parse(pol.P_44) : 0;

                // P_45–P_56 are not read, because they are outputs of this method, recomputed from
                // their inputs below.
                decimal poz57 = pol.P_57 != null ? decimal.Parse(pol.P_57) : 0;
                decimal poz58 = pol.P_58 != null ? decimal.Parse(pol.P_58) : 0;
                decimal poz59 = pol.P_59 != null ? decimal.Parse(pol.P_59) : 0;
                decimal poz60 = pol.P_60 != null ? decimal.Parse(pol.P_60) : 0;
                decimal poz61 = pol.P_61 != null ? decimal.Parse(pol.P_61) : 0;
                decimal poz62 = pol.P_62 != null ? decimal.Parse(pol.P_62) : 0;
                decimal poz63 = pol.P_63 != null ? decimal.Parse(pol.P_63) : 0;
                decimal poz64 = pol.P_64 != null ? decimal.Parse(pol.P_64) : 0;
                decimal poz65 = pol.P_65 != null ? decimal.Parse(pol.P_65) : 0;
                decimal poz66 = pol.P_66 != null ? decimal.Parse(pol.P_66) : 0;
                decimal poz67 = pol.P_67 != null ? decimal.Parse(pol.P_67) : 0;
                decimal poz68 = pol.P_68 != null ? decimal.Parse(pol.P_68) : 0;
                decimal poz69 = pol.P_69 != null ? decimal.Parse(pol.P_69) : 0;
                decimal poz70 = pol.P_70 != null ? decimal.Parse(pol.P_70) : 0;
                decimal poz71 = pol.P_71 != null ? decimal.Parse(pol.P_71) : 0;
                decimal poz72 = pol.P_72 != null ? decimal.Parse(pol.P_72) : 0;
                decimal poz73 = pol.P_73 != null ? decimal.Parse(pol.P_73) : 0;
                decimal poz74 = pol.P_74 != null ? decimal.Parse(pol.P_74) : 0;
                decimal poz75 = pol.P_75 != null ? decimal.Parse(pol.P_75) : 0;
                decimal poz76 = pol.P_76 != null ? decimal.Parse(pol.P_76) : 0;
                decimal poz77 = pol.P_77 != null ? decimal.Parse(pol.P_77) : 0;
                decimal poz78 = pol.P_78 != null ? decimal.Parse(pol.P_78) : 0;
                decimal poz79 = pol.P_79 != null ? decimal.Parse(pol.P_79) : 0;
                decimal poz80 = pol.P_80 != null ? decimal.Parse(pol.P_80) : 0;
                decimal poz81 = pol.P_81 != null ? decimal.Parse(pol.P_81) : 0;
                decimal poz82 = pol.P_82 != null ? decimal.Parse(pol.P_82) : 0;
                decimal poz83 = pol.P_83 != null ? decimal.Parse(pol.P_83) : 0;
                decimal poz84 = pol.P_84 != null ? decimal.Parse(pol.P_84) : 0;
                decimal poz85 = pol.P_85 != null ? decimal.Parse(pol.P_85) : 0;
                decimal poz86 = pol.P_86 != null ? decimal.Parse(pol.P_86) : 0;
                decimal poz87 = pol.P_87 != null ? decimal.Parse(pol.P_87) : 0;
                decimal poz88 = pol.P_88 != null ? decimal.Parse(pol.P_88) : 0;
                decimal poz89 = pol.P_89 != null ? decimal.Parse(pol.P_89) : 0;
                decimal poz90 = pol.P_90 != null ? decimal.Parse(pol.P_90) : 0;
                decimal poz91 = pol.P_91 != null ? decimal.Parse(pol.P_91) : 0;
                decimal poz92 = pol.P_92 != null ? decimal.Parse(pol.P_92) : 0;
                decimal poz93 = pol.P_93 != null ? decimal.Parse(pol.P_93) : 0;
                decimal poz94 = pol.P_94 != null ? decimal.Parse(pol.P_94) : 0;
                decimal poz95 = pol.P_95 != null ? decimal.Parse(pol.P_95) : 0;
                decimal poz96 = pol.P_96 != null ? decimal.Parse(pol.P_96) : 0;
                decimal poz97 = pol.P_97 != null ? decimal.Parse(pol.P_97) : 0;
                decimal poz98 = pol.P_98 != null ? decimal.Parse(pol.P_98) : 0;
                decimal poz99 = pol.P_99 != null ? decimal.Parse(pol.P_99) : 0;
                decimal poz100 = pol.P_100 != null ? decimal.Parse(pol.P_100) : 0;
                decimal poz101 = pol.P_101 != null ? decimal.Parse(pol.P_101) : 0;
                decimal poz102 = pol.P_102 != null ? decimal.Parse(pol.P_102) : 0;
                decimal poz103 = pol.P_103 != null ? decimal.Parse(pol.P_103) : 0;
                decimal poz104 = pol.P_104 != null ? decimal.Parse(pol.P_104) : 0;
                decimal poz105 = pol.P_105 != null ? decimal.Parse(pol.P_105) : 0;
                decimal poz106 = pol.P_106 != null ? decimal.Parse(pol.P_106) : 0;
                decimal poz107 = pol.P_107 != null ? decimal.Parse(pol.P_107) : 0;
                decimal poz108 = pol.P_108 != null ? decimal.Parse(pol.P_108) : 0;
                decimal poz109 = pol.P_109 != null ? decimal.Parse(pol.P_109) : 0;
                decimal poz110 = pol.P_110 != null ? decimal.Parse(pol.P_110) : 0;
                decimal poz111 = pol.P_111 != null ? decimal.Parse(pol.P_111) : 0;
                decimal poz112 = pol.P_112 != null ? decimal.Parse(pol.P_112) : 0;
                decimal poz113 = pol.P_113 != null ? decimal.Parse(pol.P_113) : 0;
                decimal poz114 = pol.P_114 != null ? decimal.Parse(pol.P_114) : 0;
                decimal poz115 = pol.P_115 != null ? decimal.Parse(pol.P_115) : 0;
                decimal poz116 = pol.P_116 != null ? decimal.Parse(pol.P_116) : 0;
                decimal poz117 = pol.P_117 != null ? decimal.Parse(pol.P_117) : 0;
                decimal poz118 = pol.P_118 != null ? decimal.Parse(pol.P_118) : 0;
                decimal poz119 = pol.P_119 != null ? decimal.Parse(pol.P_119) : 0;
                decimal poz120 = pol.P_120 != null ? decimal.Parse(pol.P_120) : 0;
                decimal poz121 = pol.P_121 != null ? decimal.Parse(pol.P_121) : 0;
                decimal poz122 = pol.P_122 != null ? decimal.Parse(pol.P_122) : 0;
                decimal poz123 = pol.P_123 != null ? decimal.Parse(pol.P_123) : 0;
                decimal poz124 = pol.P_124 != null ? decimal.Parse(pol.P_124) : 0;
                decimal poz125 = pol.P_125 != null ? decimal.Parse(pol.P_125) : 0;
                decimal poz126 = pol.P_126 != null ? decimal.Parse(pol.P_126) : 0;
                decimal poz127 = pol.P_127 != null ? decimal.Parse(pol.P_127) : 0;
                decimal poz128 = pol.P_128 != null ? decimal.Parse(pol.P_128) : 0;
                decimal poz129 = pol.P_129 != null ? decimal.Parse(pol.P_129) : 0;
                decimal poz130 = pol.P_130 != null ? decimal.Parse(pol.P_130) : 0;
                decimal poz131 = pol.P_131 != null ? decimal.Parse(pol.P_131) : 0;
                decimal poz132 = pol.P_132 != null ? decimal.Parse(pol.P_132) : 0;

                // P_133–P_144 are not read, because they are recomputed. P_145–P_156 reduce only
                // the third tier.
                decimal poz145 = pol.P_145 != null ? decimal.Parse(pol.P_145) : 0;
                decimal poz146 = pol.P_146 != null ? decimal.Parse(pol.P_146) : 0;
                decimal poz147 = pol.P_147 != null ? decimal.Parse(pol.P_147) : 0;
                decimal poz148 = pol.P_148 != null ? decimal.Parse(pol.P_148) : 0;
                decimal poz149 = pol.P_149 != null ? decimal.Parse(pol.P_149) : 0;
                decimal poz150 = pol.P_150 != null ? decimal.Parse(pol.P_150) : 0;
                decimal poz151 = pol.P_151 != null ? decimal.Parse(pol.P_151) : 0;
                decimal poz152 = pol.P_152 != null ? decimal.Parse(pol.P_152) : 0;
                decimal poz153 = pol.P_153 != null ? decimal.Parse(pol.P_153) : 0;
                decimal poz154 = pol.P_154 != null ? decimal.Parse(pol.P_154) : 0;
                decimal poz155 = pol.P_155 != null ? decimal.Parse(pol.P_155) : 0;
                decimal poz156 = pol.P_156 != null ? decimal.Parse(pol.P_156) : 0;

                // First tier: P_15–P_20 pair with P_33–P_38, and P_27–P_32 pair with P_39–P_44.
                // For example, P_15 = 1000 and P_33 = -1200 give -200, which is clamped to 0.
                decimal wynik45 = Math.Max(poz15 + poz33, 0);
                // A result of zero is written as null rather than "0". The cast to int drops any
                // fraction, which can only come from text read in the public overload.
                pol.P_45 = wynik45 > 0 ? ((int)wynik45).ToString() : null;

                decimal wynik46 = Math.Max(poz16 + poz34, 0);
                pol.P_46 = wynik46 > 0 ? ((int)wynik46).ToString() : null;

                decimal wynik47 = Math.Max(poz17 + poz35, 0);
                pol.P_47 = wynik47 > 0 ? ((int)wynik47).ToString() : null;

                decimal wynik48 = Math.Max(poz18 + poz36, 0);
                pol.P_48 = wynik48 > 0 ? ((int)wynik48).ToString() : null;

                decimal wynik49 = Math.Max(poz19 + poz37, 0);
                pol.P_49 = wynik49 > 0 ? ((int)wynik49).ToString() : null;

                decimal wynik50 = Math.Max(poz20 + poz38, 0);
                pol.P_50 = wynik50 > 0 ? ((int)wynik50).ToString() : null;

                // From P_51 on, the first addend switches to P_27–P_32, skipping P_21–P_26.
                decimal wynik51 = Math.Max(poz27 + poz39, 0);
                pol.P_51 = wynik51 > 0 ? ((int)wynik51).ToString() : null;

                decimal wynik52 = Math.Max(poz28 + poz40, 0);
                pol.P_52 = wynik52 > 0 ? ((int)wynik52).ToString() : null;

                decimal wynik53 = Math.Max(poz29 + poz41, 0);
                pol.P_53 = wynik53 > 0 ? ((int)wynik53).ToString() : null;

                decimal wynik54 = Math.Max(poz30 + poz42, 0);
                pol.P_54 = wynik54 > 0 ? ((int)wynik54).ToString() : null;

                decimal wynik55 = Math.Max(poz31 + poz43, 0);
                pol.P_55 = wynik55 > 0 ? ((int)wynik55).ToString() : null;

                decimal wynik56 = Math.Max(poz32 + poz44, 0);
                pol.P_56 = wynik56 > 0 ? ((int)wynik56).ToString() : null;

                // Second tier for P_133–P_136: the clamped first-tier value plus four inputs,
                // minus three. For example, wynik45 500, P_69 100, P_109 50, P_57 200 and P_97 30,
                // with the rest 0, give 500 + 100 + 50 - 200 - 30 = 420. A negative raw P_45 sum
                // cannot lower this, because it was clamped to 0 first.
                decimal wynik133 = Math.Max(wynik45 + poz69 + poz81 + poz109 + poz121 - poz57 - poz85 - poz97, 0);
                // Zero is again written as null, so with all inputs absent P_133 ends up null.
                pol.P_133 = wynik133 > 0 ? ((int)wynik133).ToString() : null;

                decimal wynik134 = Math.Max(wynik46 + poz70 + poz82 + poz110 + poz122 - poz58 - poz86 - poz98, 0);
                pol.P_134 = wynik134 > 0 ? ((int)wynik134).ToString() : null;

                decimal wynik135 = Math.Max(wynik47 + poz71 + poz83 + poz111 + poz123 - poz59 - poz87 - poz99, 0);
                pol.P_135 = wynik135 > 0 ? ((int)wynik135).ToString() : null;

                decimal wynik136 = Math.Max(wynik48 + poz72 + poz84 + poz112 + poz124 - poz60 - poz88 - poz100, 0);
                pol.P_136 = wynik136 > 0 ? ((int)wynik136).ToString() : null;

                // From P_137 on, the P_81–P_84 column has no counterpart, so P_137–P_144 add three
                // inputs and subtract three.
                decimal wynik137 = Math.Max(wynik49 + poz73 + poz113 + poz125 - poz61 - poz89 - poz101, 0);
                pol.P_137 = wynik137 > 0 ? ((int)wynik137).ToString() : null;

                decimal wynik138 = Math.Max(wynik50 + poz74 + poz114 + poz126 - poz62 - poz90 - poz102, 0);
                pol.P_138 = wynik138 > 0 ? ((int)wynik138).ToString() : null;

                decimal wynik139 = Math.Max(wynik51 + poz75 + poz115 + poz127 - poz63 - poz91 - poz103, 0);
                pol.P_139 = wynik139 > 0 ? ((int)wynik139).ToString() : null;

                decimal wynik140 = Math.Max(wynik52 + poz76 + poz116 + poz128 - poz64 - poz92 - poz104, 0);
                pol.P_140 = wynik140 > 0 ? ((int)wynik140).ToString() : null;

                decimal wynik141 = Math.Max(wynik53 + poz77 + poz117 + poz129 - poz65 - poz93 - poz105, 0);
                pol.P_141 = wynik141 > 0 ? ((int)wynik141).ToString() : null;

                decimal wynik142 = Math.Max(wynik54 + poz78 + poz118 + poz130 - poz66 - poz94 - poz106, 0);
                pol.P_142 = wynik142 > 0 ? ((int)wynik142).ToString() : null;

                decimal wynik143 = Math.Max(wynik55 + poz79 + poz119 + poz131 - poz67 - poz95 - poz107, 0);
                pol.P_143 = wynik143 > 0 ? ((int)wynik143).ToString() : null;

                decimal wynik144 = Math.Max(wynik56 + poz80 + poz120 + poz132 - poz68 - poz96 - poz108, 0);
                pol.P_144 = wynik144 > 0 ? ((int)wynik144).ToString() : null;

                // Third tier subtracts P_145 from the clamped second-tier value, not from the text
                // of P_133. Continuing the example, 420 - 500 = -80, which is clamped to 0.
                decimal wynik157 = Math.Max(wynik133 - poz145, 0);
                // Unlike the other tiers, zero is written as "0" instead of null, so P_157–P_168
                // are always non-null after this method.
                pol.P_157 = ((int)wynik157).ToString();

                decimal wynik158 = Math.Max(wynik134 - poz146, 0);
                pol.P_158 = ((int)wynik158).ToString();

                decimal wynik159 = Math.Max(wynik135 - poz147, 0);
                pol.P_159 = ((int)wynik159).ToString();

                decimal wynik160 = Math.Max(wynik136 - poz148, 0);
                pol.P_160 = ((int)wynik160).ToString();

                decimal wynik161 = Math.Max(wynik137 - poz149, 0);
                pol.P_161 = ((int)wynik161).ToString();

                decimal wynik162 = Math.Max(wynik138 - poz150, 0);
                pol.P_162 = ((int)wynik162).ToString();

                decimal wynik163 = Math.Max(wynik139 - poz151, 0);
                pol.P_163 = ((int)wynik163).ToString();

                decimal wynik164 = Math.Max(wynik140 - poz152, 0);
                pol.P_164 = ((int)wynik164).ToString();

                decimal wynik165 = Math.Max(wynik141 - poz153, 0);
                pol.P_165 = ((int)wynik165).ToString();

                decimal wynik166 = Math.Max(wynik142 - poz154, 0);
                pol.P_166 = ((int)wynik166).ToString();

                decimal wynik167 = Math.Max(wynik143 - poz155, 0);
                pol.P_167 = ((int)wynik167).ToString();

                // The last third-tier result is the clamped P_144 value minus P_156.
                decimal wynik168 = Math.Max(wynik144 - poz156, 0);
                pol.P_168 = ((int)wynik168).ToString();

            }
        }
    }
}
