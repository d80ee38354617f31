/*
 * Builds a tax declaration as an XmlDocument from a dictionary of raw string values keyed by field
 * codes such as "P004", and can also recompute the totals of an existing declaration document.
 * Construct stores the dictionary in a field, then has the private builders fill the header, the
 * taxpayer block, the detail positions and, in one case, an attachment. Every builder reads its
 * input through the GetValue helpers, which turn strings into typed values with the
 * ValueDataTypeConverter. SumUpFields then overwrites the derived totals, and XmlCreator
 * serializes the object graph. The public SumUpFields overload instead deserializes a given
 * document, runs the same recalculation and serializes it again, without touching the dictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.TaxDeclarationForms.Vat7_17
{
    /// <summary>
    /// Each instance keeps the dictionary from its latest Construct call in a field, so two
    /// concurrent Construct calls on one instance would read each other's values.
    /// </summary>
    class DeclarationConstructor
    {
        /// <summary>
        /// Created from the form type passed to the constructor; every typed read of a dictionary
        /// value goes through it, keyed by the field code.
        /// </summary>
        ValueDataTypeConverter valueConverter;
        /// <summary>
        /// Null until Construct assigns it, so the GetValue helpers, and every builder that uses
        /// them, can run only after that assignment.
        /// </summary>
        Dictionary<string, string> taxDeclarationFields;
        /// <summary>
        /// Works in both directions here: Create(Deklaracja) yields an XmlDocument, and
        /// Create(XmlDocument) yields a Deklaracja.
        /// </summary>
        XmlCreator<Deklaracja> xmlCreator;

        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            valueConverter = new ValueDataTypeConverter(formType);
            xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            // Kept in the field so the private builders can read values without passing the
            // dictionary down every call.
            this.taxDeclarationFields = taxDeclarationFields;

            Deklaracja deklaracja = new Deklaracja();
            // The header must be built before the attachment check below, which reads its
            // CelZlozenia value.
            deklaracja.Naglowek = Naglowek();
            deklaracja.Podmiot1 = Podmiot1();
            deklaracja.Pouczenia = 1;
            deklaracja.PozycjeSzczegolowe = PozycjeSzczegolowe();

            // The attachment is added only when the submission purpose is 2 and PZ1013 holds text;
            // for example P007 "2" with PZ1013 filled adds it, while a missing P007 defaults to 1
            // and adds nothing.
            if (deklaracja.Naglowek.CelZlozenia.Value == 2 && !string.IsNullOrEmpty(GetValue<string>("PZ1013")))
            {
                deklaracja.Zalaczniki = new DeklaracjaZalaczniki();
                deklaracja.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();
            }


            // Runs after every position is filled, because it reads those positions and replaces
            // the derived totals, so values entered for fields such as P040 or P041 do not
            // survive.
            SumUpFields(deklaracja);

            return xmlCreator.Create(deklaracja);
        }

        /// <summary>
        /// Lets a caller recalculate totals in a document that already exists; the dictionary field
        /// is neither read nor changed on this path.
        /// </summary>
        public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
        {
            Deklaracja deklaracja = xmlCreator.Create(xmlDeclaration);

            SumUpFields(deklaracja);

            return xmlCreator.Create(deklaracja);
        }
        #region GetValue
        /// <summary>
        /// A missing key leaves stringValue null, and the converter gets that null together with
        /// the field code.
        /// </summary>
        private T GetValue<T>(string fieldName)
        {
            string stringValue = null;
            taxDeclarationFields.TryGetValue(fieldName, out stringValue);
            return valueConverter.GetValue<T>(fieldName, stringValue);
        }

        /// <summary>
        /// Same lookup as above, but hands the caller's default to the converter, which the
        /// builders use for values that must always be present.
        /// </summary>
        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string stringValue = null;
            taxDeclarationFields.TryGetValue(fieldName, out stringValue);
            return valueConverter.GetValue<T>(fieldName, stringValue, defaultValue);
        }
        #endregion

        #region CreateDeclaration
        /// <summary>
        /// Fills the header from P004 to P007 plus fixed values; the form code object is created
        /// empty.
        /// </summary>
        private TNaglowek Naglowek()
        {
            TNaglowek naglowek = new TNaglowek();
            naglowek.KodFormularza = KodFormularza();
            naglowek.WariantFormularza = 17;
            naglowek.CelZlozenia = CelZlozenia();
            // The default month is the previous month, so running in May gives 4 and running in
            // January gives 12; a value outside -128 to 127 makes Convert.ToSByte throw, and that
            // is not caught here.
            naglowek.Miesiac = Convert.ToSByte(GetValue<int>("P004", DateTime.Now.Month == 1? 12 : DateTime.Now.Month -1));
            // With no year entered, the current calendar year is used, or the previous year in
            // January, matching the month default above.
            naglowek.Rok = GetValue<int>("P005", DateTime.Now.Month == 1 ? DateTime.Now.Year - 1 : DateTime.Now.Year).ToString();
            // Defaults to an empty string when the office code is not supplied.
            string urzad = GetValue<string>("P006", "");
            try
            {
                // The enum members carry an "Item" prefix, so input "123" is parsed as "Item123",
                // while input already starting with "Item" is used as it is.
                if (!urzad.StartsWith("Item"))
                    urzad = "Item" + urzad;
                // An unknown code, an empty input or a null from the converter makes this step
                // throw; the catch below swallows it and KodUrzedu keeps its default enum value.
                naglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), urzad);
            }
            catch
            {
            }

            return naglowek;
        }

        /// <summary>
        /// P008 selects the taxpayer kind and defaults to 1.
        /// </summary>
        private DeklaracjaPodmiot1 Podmiot1()
        {
            DeklaracjaPodmiot1 podmiot1 = new DeklaracjaPodmiot1();

            int rodzajPodatnika = GetValue<int>("P008", 1);
            // Value 1 yields the non-natural-person identifier and 2 the natural-person one; any
            // other value leaves Item null.
            if (rodzajPodatnika == 1)
            {
                podmiot1.Item = IdentyfikatorOsobyNiefizycznej();
            }
            else if (rodzajPodatnika == 2)
            {
                podmiot1.Item = IdentyfikatorOsobyFizycznej();
            }

            return podmiot1;
        }

        private PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            PozycjeSzczegolowe pozycjeSzczegolowe = new PozycjeSzczegolowe();

            // Each amount from P010 to P061 follows this pattern: null leaves the position unset,
            // otherwise the value is rounded to whole units with halves away from zero, so 12.5
            // becomes "13", -12.5 becomes "-13" and 12.49 becomes "12"; a rounded value beyond the
            // int range throws OverflowException.
            decimal? P_10 = GetValue<decimal?>("P010");
            if (P_10 != null)
                pozycjeSzczegolowe.P_10 = ((int)Math.Round(P_10.Value, MidpointRounding.AwayFromZero)).ToString();

            decimal? P_11 = GetValue<decimal?>("P011");
            if (P_11 != null)
                pozycjeSzczegolowe.P_11 = ((int)Math.Round(P_11.Value, MidpointRounding.AwayFromZero)).ToString();

            decimal? P_12 = GetValue<decimal?>("P012");
            if (P_12 != null)
                pozycjeSzczegolowe.P_12 = ((int)Math.Round(P_12.Value, MidpointRounding.AwayFromZero)).ToString();

            decimal? P_13 = GetValue<decimal?>("P013");
            if (P_13 != null)
                pozycjeSzczegolowe.P_13 = ((int)Math.Round(P_13.Value, MidpointRounding.AwayFromZero)).ToString();

            decimal? P_14 = GetValue<decimal?>("P014");
            if (P_14 != null)
                pozycjeSzczegolowe.P_14 = ((int)Math.Round(P_14.Value, MidpointRounding.AwayFromZero)).ToString();

            decimal? P_15 = GetValue<decimal?>("P015");
            if (P_15 != null)
                pozycjeSzczegolowe.P_15 = ((int)Math.Round(P_15.Value, MidpointRounding.AwayFromZero)).ToString();

            decimal? P_16 = GetValue<decimal?>("P016");
            if (P_16 != null)
                pozycjeSzczegolowe.P_16 = ((int)Math.Round(P_16.Value, MidpointRounding.AwayFromZero)).ToString();

            decimal? P_17 = GetValue<decimal?>("P017");
            if (P_17 != null)
                pozycjeSzczegolowe.P_17 = ((int)Math.Round(P_17.Value, MidpointRounding.AwayFromZero)).ToString();

            decimal? P_18 = GetValue<decimal?>("P018");
            if (P_18 != null)
                pozycjeSzczegolowe.P_18 = ((int)Math.Round(P_18.Value, MidpointRounding.AwayFromZero)).ToString();

            decimal? P_19 = GetValue<decimal?>("P019");
            if (P_19 != null)
                pozycjeSzczegolowe.P_19 = ((int)Math.Round(P_19.Value, MidpointRounding.AwayFromZero)).ToString();

            decimal? P_20 = GetValue<decimal?>("P020");
            if (P_20 != null)
                pozycjeSzczegolowe.P_20 = ((int)Math.Round(P_20.Value, MidpointRounding.AwayFromZero)).ToString();

            decimal? P_21 = GetValue<decimal?>("P021");
            if (P_21 != null)
                pozycjeSzczegolowe.P_21 = ((int)Math.Round(P_21.Value, MidpointRounding.AwayFromZero)).ToString();

            decimal? P_22 = GetValue<decimal?>("P022");
            if (P_22 != null)
                pozycjeSzczegolowe.P_22 = ((int)Math.Round(P_22.Value, MidpointRounding.AwayFromZero)).ToString();

            decimal? P_23 = GetValue<decimal?>("P023");
            if (P_23 != null)
                pozycjeSzczegolowe.P_23 = ((int)Math.Round(P_23.Value, MidpointRounding.AwayFromZero)).ToString();

            decimal? P_24 = GetValue<decimal?>("P024");
            if (P_24 != null)
                pozycjeSzczegolowe.P_24 = ((int)Math.Round(P_24.Value, MidpointRounding.AwayFromZero)).ToString();

            decimal? P_25 = GetValue<decimal?>("P025");
            if (P_25 != null)
                pozycjeSzczegolowe.P_25 = ((int)Math.Round(P_25.Value, MidpointRounding.AwayFromZero)).ToString();

            decimal? P_26 = GetValue<decimal?>("P026");
            if (P_26 != null)
                pozycjeSzczegolowe.P_26 = ((int)Math.Round(P_26.Value, MidpointRounding.AwayFromZero)).ToString();

            decimal? P_27 = GetValue<decimal?>("P027");
            if (P_27 != null)
                pozycjeSzczegolowe.P_27 = ((int)Math.Round(P_27.Value, MidpointRounding.AwayFromZero)).ToString();

            decimal? P_28 = GetValue<decimal?>("P028");
            if (P_28 != null)
                pozycjeSzczegolowe.P_28 = ((int)Math.Round(P_28.Value, MidpointRounding.AwayFromZero)).ToString();

            decimal? P_29 = GetValue<decimal?>("P029");
            if (P_29 != null)
                pozycjeSzczegolowe.P_29 = ((int)Math.Round(P_29.Value, MidpointRounding.AwayFromZero)).ToString();

            decimal? P_30 = GetValue<decimal?>("P030");
            if (P_30 != null)
                pozycjeSzczegolowe.P_30 = ((int)Math.Round(P_30.Value, MidpointRounding.AwayFromZero)).ToString();

            decimal? P_31 = GetValue<decimal?>("P031");
            if (P_31 != null)
                pozycjeSzczegolowe.P_31 = ((int)Math.Round(P_31.Value, MidpointRounding.AwayFromZero)).ToString();

            decimal? P_32 = GetValue<decimal?>("P032");
            if (P_32 != null)
                pozycjeSzczegolowe.P_32 = ((int)Math.Round(P_32.Value, MidpointRounding.AwayFromZero)).ToString();

            decimal? P_33 = GetValue<decimal?>("P033");
            if (P_33 != null)
                pozycjeSzczegolowe.P_33 = ((int)Math.Round(P_33.Value, MidpointRounding.AwayFromZero)).ToString();

            decimal? P_34 = GetValue<decimal?>("P034");
            if (P_34 != null)
                pozycjeSzczegolowe.P_34 = ((int)Math.Round(P_34.Value, MidpointRounding.AwayFromZero)).ToString();

            decimal? P_35 = GetValue<decimal?>("P035");
            if (P_35 != null)
                pozycjeSzczegolowe.P_35 = ((int)Math.Round(P_35.Value, MidpointRounding.AwayFromZero)).ToString();

            decimal? P_36 = GetValue<decimal?>("P036");
            if (P_36 != null)
                pozycjeSzczegolowe.P_36 = ((int)Math.Round(P_36.Value, MidpointRounding.AwayFromZero)).ToString();

            decimal? P_37 = GetValue<decimal?>("P037");
            if (P_37 != null)
                pozycjeSzczegolowe.P_37 = ((int)Math.Round(P_37.Value, MidpointRounding.AwayFromZero)).ToString();

            decimal? P_38 = GetValue<decimal?>("P038");
            if (P_38 != null)
                pozycjeSzczegolowe.P_38 = ((int)Math.Round(P_38.Value, MidpointRounding.AwayFromZero)).ToString();

            decimal? P_39 = GetValue<decimal?>("P039");
            if (P_39 != null)
                pozycjeSzczegolowe.P_39 = ((int)Math.Round(P_39.Value, MidpointRounding.AwayFromZero)).ToString();

            decimal? P_40 = GetValue<decimal?>("P040");
            if (P_40 != null)
                pozycjeSzczegolowe.P_40 = ((int)Math.Round(P_40.Value, MidpointRounding.AwayFromZero)).ToString();

            decimal? P_41 = GetValue<decimal?>("P041");
            if (P_41 != null)
                pozycjeSzczegolowe.P_41 = ((int)Math.Round(P_41.Value, MidpointRounding.AwayFromZero)).ToString();

            decimal? P_42 = GetValue<decimal?>("P042");
            if (P_42 != null)
                pozycjeSzczegolowe.P_42 = ((int)Math.Round(P_42.Value, MidpointRounding.AwayFromZero)).ToString();

            decimal? P_43 = GetValue<decimal?>("P043");
            if (P_43 != null)
                pozycjeSzczegolowe.P_43 = ((int)Math.Round(P_43.Value, MidpointRounding.AwayFromZero)).ToString();

            decimal? P_44 = GetValue<decimal?>("P044");
            if (P_44 != null)
                pozycjeSzczegolowe.P_44 = ((int)Math.Round(P_44.Value, MidpointRounding.AwayFromZero)).ToString();

            decimal? P_45 = GetValue<decimal?>("P045");
            if (P_45 != null)
                pozycjeSzczegolowe.P_45 = ((int)Math.Round(P_45.Value, MidpointRounding.AwayFromZero)).ToString();

            decimal? P_46 = GetValue<decimal?>("P046");
            if (P_46 != null)
                pozycjeSzczegolowe.P_46 = ((int)Math.Round(P_46.Value, MidpointRounding.AwayFromZero)).ToString();

            decimal? P_47 = GetValue<decimal?>("P047");
            if (P_47 != null)
                pozycjeSzczegolowe.P_47 = ((int)Math.Round(P_47.Value, MidpointRounding.AwayFromZero)).ToString();

            decimal? P_48 = GetValue<decimal?>("P048");
            if (P_48 != null)
                pozycjeSzczegolowe.P_48 = ((int)Math.Round(P_48.Value, MidpointRounding.AwayFromZero)).ToString();

            decimal? P_49 = GetValue<decimal?>("P049");
            if (P_49 != null)
                pozycjeSzczegolowe.P_49 = ((int)Math.Round(P_49.Value, MidpointRounding.AwayFromZero)).ToString();

            decimal? P_50 = GetValue<decimal?>("P050");
            if (P_50 != null)
                pozycjeSzczegolowe.P_50 = ((int)Math.Round(P_50.Value, MidpointRounding.AwayFromZero)).ToString();

            decimal? P_51 = GetValue<decimal?>("P051");
            if (P_51 != null)
                pozycjeSzczegolowe.P_51 = ((int)Math.Round(P_51.Value, MidpointRounding.AwayFromZero)).ToString();

            decimal? P_52 = GetValue<decimal?>("P052");
            if (P_52 != null)
                pozycjeSzczegolowe.P_52 = ((int)Math.Round(P_52.Value, MidpointRounding.AwayFromZero)).ToString();

            decimal? P_53 = GetValue<decimal?>("P053");
            if (P_53 != null)
                pozycjeSzczegolowe.P_53 = ((int)Math.Round(P_53.Value, MidpointRounding.AwayFromZero)).ToString();

            decimal? P_54 = GetValue<decimal?>("P054");
            if (P_54 != null)
                pozycjeSzczegolowe.P_54 = ((int)Math.Round(P_54.Value, MidpointRounding.AwayFromZero)).ToString();

            decimal? P_55 = GetValue<decimal?>("P055");
            if (P_55 != null)
                pozycjeSzczegolowe.P_55 = ((int)Math.Round(P_55.Value, MidpointRounding.AwayFromZero)).ToString();

            decimal? P_56 = GetValue<decimal?>("P056");
            if (P_56 != null)
                pozycjeSzczegolowe.P_56 = ((int)Math.Round(P_56.Value, MidpointRounding.AwayFromZero)).ToString();

            decimal? P_57 = GetValue<decimal?>("P057");
            if (P_57 != null)
                pozycjeSzczegolowe.P_57 = ((int)Math.Round(P_57.Value, MidpointRounding.AwayFromZero)).ToString();

            decimal? P_58 = GetValue<decimal?>("P058");
            if (P_58 != null)
                pozycjeSzczegolowe.P_58 = ((int)Math.Round(P_58.Value, MidpointRounding.AwayFromZero)).ToString();

            decimal? P_59 = GetValue<decimal?>("P059");
            if (P_59 != null)
                pozycjeSzczegolowe.P_59 = ((int)Math.Round(P_59.Value, MidpointRounding.AwayFromZero)).ToString();

            decimal? P_60 = GetValue<decimal?>("P060");
            if (P_60 != null)
                pozycjeSzczegolowe.P_60 = ((int)Math.Round(P_60.Value, MidpointRounding.AwayFromZero)).ToString();

            decimal? P_61 = GetValue<decimal?>("P061");
            if (P_61 != null)
                pozycjeSzczegolowe.P_61 = ((int)Math.Round(P_61.Value, MidpointRounding.AwayFromZero)).ToString();

            int? P_62 = GetValue<int?>("P062");
            // P062 to P065 are accepted only when exactly 1; otherwise the Specified flag is
            // false, so XmlSerializer leaves the element out.
            if (P_62 != null && P_62 >= 1 && P_62 <= 1)
            {
                pozycjeSzczegolowe.P_62 = Convert.ToSByte((int)P_62);
                pozycjeSzczegolowe.P_62Specified = true;
            }
            else
            {
                pozycjeSzczegolowe.P_62Specified = false;
            }

            int? P_63 = GetValue<int?>("P063");
            if (P_63 != null && P_63 >= 1 && P_63 <= 1)
            {
                pozycjeSzczegolowe.P_63 = Convert.ToSByte((int)P_63);
                pozycjeSzczegolowe.P_63Specified = true;
            }
            else
            {
                pozycjeSzczegolowe.P_63Specified = false;
            }

            int? P_64 = GetValue<int?>("P064");
            if (P_64 != null && P_64 >= 1 && P_64 <= 1)
            {
                pozycjeSzczegolowe.P_64 = Convert.ToSByte((int)P_64);
                pozycjeSzczegolowe.P_64Specified = true;
            }
            else
            {
                pozycjeSzczegolowe.P_64Specified = false;
            }

            int? P_65 = GetValue<int?>("P065");
            if (P_65 != null && P_65 >= 1 && P_65 <= 1)
            {
                pozycjeSzczegolowe.P_65 = Convert.ToSByte((int)P_65);
                pozycjeSzczegolowe.P_65Specified = true;
            }
            else
            {
                pozycjeSzczegolowe.P_65Specified = false;
            }

            int? P_66 = GetValue<int?>("P066");
            // P066 to P068 accept 1 or 2; anything else, including null, leaves the element out of
            // the output.
            if (P_66 != null && P_66 >= 1 && P_66 <= 2)
            {
                pozycjeSzczegolowe.P_66 = Convert.ToSByte((int)P_66);
                pozycjeSzczegolowe.P_66Specified = true;
            }
            else
            {
                pozycjeSzczegolowe.P_66Specified = false;
            }

            int? P_67 = GetValue<int?>("P067");
            if (P_67 != null && P_67 >= 1 && P_67 <= 2)
            {
                pozycjeSzczegolowe.P_67 = Convert.ToSByte((int)P_67);
                pozycjeSzczegolowe.P_67Specified = true;
            }
            else
            {
                pozycjeSzczegolowe.P_67Specified = false;
            }

            int? P_68 = GetValue<int?>("P068");
            if (P_68 != null && P_68 >= 1 && P_68 <= 2)
            {
                pozycjeSzczegolowe.P_68 = Convert.ToSByte((int)P_68);
                pozycjeSzczegolowe.P_68Specified = true;
            }
            else
            {
                pozycjeSzczegolowe.P_68Specified = false;
            }

            // Free text, left null when not supplied.
            pozycjeSzczegolowe.P_73 = GetValue<string>("P073", null);
            // Defaults to today's date with no time part, and its Specified flag is always set, so
            // this element is always written.
            pozycjeSzczegolowe.P_74 = GetValue<DateTime>("P074", DateTime.Now.Date);
            pozycjeSzczegolowe.P_74Specified = true;

            return pozycjeSzczegolowe;
        }

        /// <summary>
        /// Maps P001 to the NIP and P009_1, P009_2 and P009_3 to surname, first name and date of
        /// birth.
        /// </summary>
        private TIdentyfikatorOsobyFizycznej2 IdentyfikatorOsobyFizycznej()
        {
            TIdentyfikatorOsobyFizycznej2 podatnik = new TIdentyfikatorOsobyFizycznej2
            {
                NIP = GetValue<string>("P001"),
                Nazwisko = GetValue<string>("P009_1"),
                ImiePierwsze = GetValue<string>("P009_2"),
                DataUrodzenia = GetValue<DateTime>("P009_3"),
            };
            return podatnik;
        }

        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            TIdentyfikatorOsobyNiefizycznej firma = new TIdentyfikatorOsobyNiefizycznej();
            
            // P009 is the first source of the full name.
            firma.NIP = GetValue<string>("P001");
            firma.PelnaNazwa = GetValue<string>("P009");
            
            // A non-empty P009_1 replaces the name taken from P009.
            string pn = GetValue<string>("P009_1");
            if (!String.IsNullOrEmpty(pn))
                firma.PelnaNazwa = pn;

            // Hyphens are removed from a non-empty REGON, so "12-34" becomes "1234"; null or empty
            // is stored unchanged.
            string regon = GetValue<string>("P009_2");
            if (!String.IsNullOrEmpty(regon))
                regon = regon.Replace("-", "");
            firma.REGON = regon;
            
            return firma;
        }

        private TNaglowekCelZlozenia CelZlozenia()
        {
            TNaglowekCelZlozenia celZlozenia = new TNaglowekCelZlozenia();

            // Defaults to 1; a value outside the sbyte range makes the conversion throw, the catch
            // swallows it, and Value stays 0, which also keeps the attachment check in Construct
            // false.
            int P_7 = GetValue<int>("P007",1);
            try
            {
                celZlozenia.Value = Convert.ToSByte(P_7);
            }
            catch
            {
            }

            return celZlozenia;
        }

        private TNaglowekKodFormularza KodFormularza()
        {
            return new TNaglowekKodFormularza();
        }

        /// <summary>
        /// Builds the attachment with a single text position taken from PZ1013, which Construct has
        /// already checked is non-empty.
        /// </summary>
        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            Zalacznik_ORDZU ordzu = new Zalacznik_ORDZU();

            ordzu.Naglowek = NaglowekORDZU();
            ordzu.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
            ordzu.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();
            ordzu.PozycjeSzczegolowe.P_13.Value = GetValue<string>("PZ1013");

            return ordzu;
        }

        private TNaglowek_ORDZU NaglowekORDZU()
        {
            // The attachment header uses form variant 3 and an empty form code object.
            return new TNaglowek_ORDZU
            {
                KodFormularza = new TNaglowek_ORDZUKodFormularza(),
                WariantFormularza = 3
            };
        }
        #endregion

        #region SumUpFields
        /// <summary>
        /// Recomputes P_40, P_41, P_51, P_54, P_56, P_61 and in some cases P_57 and P_60 from the
        /// other positions; with no detail positions nothing is changed.
        /// </summary>
        private void SumUpFields(Deklaracja declaration)
        {
            PozycjeSzczegolowe p = declaration.PozycjeSzczegolowe;
            if (p != null)
            {
                // A missing position counts as zero; decimal.Parse uses the current culture, and
                // the strings written by this class are plain integers.
                decimal P_10 = p.P_10 != null ? decimal.Parse(p.P_10) : decimal.Zero;
                decimal P_11 = p.P_11 != null ? decimal.Parse(p.P_11) : decimal.Zero;
                decimal P_12 = p.P_12 != null ? decimal.Parse(p.P_12) : decimal.Zero;
                decimal P_13 = p.P_13 != null ? decimal.Parse(p.P_13) : decimal.Zero;
                decimal P_14 = p.P_14 != null ? decimal.Parse(p.P_14) : decimal.Zero;
                decimal P_15 = p.P_15 != null ? decimal.Parse(p.P_15) : decimal.Zero;
                decimal P_16 = p.P_16 != null ? decimal.Parse(p.P_16) : decimal.Zero;
                decimal P_17 = p.P_17 != null ? decimal.Parse(p.P_17) : decimal.Zero;
                decimal P_18 = p.P_18 != null ? decimal.Parse(p.P_18) : decimal.Zero;
                decimal P_19 = p.P_19 != null ? decimal.Parse(p.P_19) : decimal.Zero;
                decimal P_20 = p.P_20 != null ? decimal.Parse(p.P_20) : decimal.Zero;
                decimal P_21 = p.P_21 != null ? decimal.Parse(p.P_21) : decimal.Zero;
                decimal P_22 = p.P_22 != null ? decimal.Parse(p.P_22) : decimal.Zero;
                decimal P_23 = p.P_23 != null ? decimal.Parse(p.P_23) : decimal.Zero;
                decimal P_24 = p.P_24 != null ? decimal.Parse(p.P_24) : decimal.Zero;
                decimal P_25 = p.P_25 != null ? decimal.Parse(p.P_25) : decimal.Zero;
                decimal P_26 = p.P_26 != null ? decimal.Parse(p.P_26) : decimal.Zero;
                decimal P_27 = p.P_27 != null ? decimal.Parse(p.P_27) : decimal.Zero;
                decimal P_28 = p.P_28 != null ? decimal.Parse(p.P_28) : decimal.Zero;
                decimal P_29 = p.P_29 != null ? decimal.Parse(p.P_29) : decimal.Zero;
                decimal P_30 = p.P_30 != null ? decimal.Parse(p.P_30) : decimal.Zero;
                decimal P_31 = p.P_31 != null ? decimal.Parse(p.P_31) : decimal.Zero;
                decimal P_32 = p.P_32 != null ? decimal.Parse(p.P_32) : decimal.Zero;
                decimal P_33 = p.P_33 != null ? decimal.Parse(p.P_33) : decimal.Zero;
                decimal P_34 = p.P_34 != null ? decimal.Parse(p.P_34) : decimal.Zero;
                decimal P_35 = p.P_35 != null ? decimal.Parse(p.P_35) : decimal.Zero;
                decimal P_36 = p.P_36 != null ? decimal.Parse(p.P_36) : decimal.Zero;
                decimal P_37 = p.P_37 != null ? decimal.Parse(p.P_37) : decimal.Zero;
                decimal P_38 = p.P_38 != null ? decimal.Parse(p.P_38) : decimal.Zero;
                decimal P_39 = p.P_39 != null ? decimal.Parse(p.P_39) : decimal.Zero;

                // P_40, P_41, P_51, P_54, P_56, P_60 and P_61 are not read here, because they are
                // derived below.
                decimal P_42 = p.P_42 != null ? decimal.Parse(p.P_42) : decimal.Zero;
                decimal P_43 = p.P_43 != null ? decimal.Parse(p.P_43) : decimal.Zero;
                decimal P_44 = p.P_44 != null ? decimal.Parse(p.P_44) : decimal.Zero;
                decimal P_45 = p.P_45 != null ? decimal.Parse(p.P_45) : decimal.Zero;
                decimal P_46 = p.P_46 != null ? decimal.Parse(p.P_46) : decimal.Zero;
                decimal P_47 = p.P_47 != null ? decimal.Parse(p.P_47) : decimal.Zero;
                decimal P_48 = p.P_48 != null ? decimal.Parse(p.P_48) : decimal.Zero;
                decimal P_49 = p.P_49 != null ? decimal.Parse(p.P_49) : decimal.Zero;
                decimal P_50 = p.P_50 != null ? decimal.Parse(p.P_50) : decimal.Zero;
                decimal P_52 = p.P_52 != null ? decimal.Parse(p.P_52) : decimal.Zero;
                decimal P_53 = p.P_53 != null ? decimal.Parse(p.P_53) : decimal.Zero;
                decimal P_55 = p.P_55 != null ? decimal.Parse(p.P_55) : decimal.Zero;
                decimal P_57 = p.P_57 != null ? decimal.Parse(p.P_57) : decimal.Zero;
                decimal P_58 = p.P_58 != null ? decimal.Parse(p.P_58) : decimal.Zero;
                decimal P_59 = p.P_59 != null ? decimal.Parse(p.P_59) : decimal.Zero;
                


                #region P_40
                // P_40 is the sum of these fifteen positions; for example P_10 = 100, P_11 = 200
                // and all others empty give 300.
                decimal P_40 = P_10 + P_11 + P_13 + P_15 + P_17 + P_19 + P_21 + P_22 + P_23
                                + P_25 + P_27 + P_29 + P_31 + P_32 + P_34;
                // The cast drops any fraction, which changes nothing for integer inputs, and
                // throws OverflowException outside the int range.
                p.P_40 = ((int)P_40).ToString();
                #endregion

                #region P_41
                // P_41 adds these eleven positions and subtracts P_38 and P_39; for example P_16 =
                // 100, P_18 = 50 and P_38 = 20 give 130.
                decimal P_41 = P_16 + P_18 + P_20 + P_24 + P_26 + P_28 + P_30 + P_33 + P_35
                                + P_36 + P_37 - P_38 - P_39;
                p.P_41 = ((int)P_41).ToString();
                #endregion

                #region P_51
                decimal P_51 = decimal.Zero;
                // P_51 is summed only when at least one of these seven positions is present;
                // otherwise it is written as "0", and the local value stays zero for the steps
                // below.
                if (p.P_42 != null || p.P_44 != null || p.P_46 != null || p.P_47 != null || p.P_48 != null || p.P_49 != null || p.P_50 != null)
                {
                    P_51 = P_42 + P_44 + P_46 + P_47 + P_48 + P_49 + P_50;
                    p.P_51 = ((int)P_51).ToString();
                }
                else
                {
                    p.P_51 = "0";
                }
                #endregion

                #region P_54
                // P_54 is P_41 less P_51, P_52 and P_53, never below zero; with P_41 = 130 and
                // P_51 = 100 it is 30, and with P_51 = 200 it is 0.
                decimal P_54 = Math.Max(P_41 - P_51 - P_52 - P_53, decimal.Zero);
                p.P_54 = ((int)P_54).ToString();
                #endregion
                #region P_56
                decimal P_56 = decimal.Zero;
                // P_56 is non-zero only when P_51 is at least P_41; with P_51 = 200, P_41 = 130
                // and P_55 = 5 it is 75, and with P_51 equal to P_41 it equals P_55.
                if (P_51 - P_41 >= decimal.Zero)
                {
                    P_56 = P_51 - P_41 + P_55;
                }
                // Written in every case, so a zero result still appears as "0".
                p.P_56 = ((int)P_56).ToString();
                #endregion
                #region P_57
                // An entered P_57 is kept; when it is missing, the zero from the parse step is
                // written as "0".
                if (p.P_57 == null)
                {
                    p.P_57 = ((int)P_57).ToString();
                }
                #endregion
                #region P_60
                decimal P_60 = decimal.Zero;
                // P_60 is P_57 less P_58 and P_59 and is written only when P_57 is positive, so
                // 50, 10 and 5 give 35; otherwise the incoming P_60 stays as it is.
                if (P_57 > decimal.Zero)
                {
                    P_60 = P_57 - P_58 - P_59;
                    p.P_60 = ((int)P_60).ToString();
                }
                #endregion
                #region P_61
                decimal P_61 = decimal.Zero;
                // P_61 is P_56 minus P_57; for example P_56 = 75 and P_57 = 35 give 40.
                if (p.P_56 != null || p.P_57 != null)
                {
                    P_61 = P_56 - P_57;
                    p.P_61 = ((int)P_61).ToString();
                }
                else
                {
                    p.P_61 = "0";
                }
                #endregion
            }
        }
        #endregion
    }
}
