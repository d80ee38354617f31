/*
 * Builds a Deklaracja object from a dictionary that maps field codes such as "P010" to raw
 * strings, converts each value through ValueDataTypeConverter, and returns the result as an
 * XmlDocument through XmlCreator. Construct stores the dictionary in a field that every private
 * builder reads through GetValue, so it must be set before those builders run, and one instance
 * must not run Construct for two dictionaries at the same time. After all sections are filled,
 * SumUpFields recomputes the derived PozycjeSzczegolowe items from the entered ones. The public
 * SumUpFields overload runs the same recomputation on a declaration read back from existing XML.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

using eDeklaracje.TaxDeclarationFormContracts;
using TKodKrajuWydania = eDeklaracje.TaxDeclarationForms.TKodKraju;

namespace eDeklaracje.TaxDeclarationForms.Pit40_22
{
    class DeclarationConstructor
    {
        /// <summary>
        /// Created once per instance from the form type given to the constructor and shared by both
        /// GetValue overloads to turn raw strings into typed values.
        /// </summary>
        ValueDataTypeConverter valueConverter;
        /// <summary>
        /// Holds the fields for the current Construct call and stays null until Construct runs, so
        /// any GetValue call made before then throws NullReferenceException.
        /// </summary>
        Dictionary<string, string> taxDeclarationFields;
        /// <summary>
        /// Converts in both directions: Construct and both SumUpFields paths use it to turn a
        /// Deklaracja into an XmlDocument, and SumUpFields(XmlDocument) also uses it to read an
        /// XmlDocument back into a Deklaracja.
        /// </summary>
        XmlCreator<Deklaracja> xmlCreator;

        /// <summary>
        /// Only sets up the converter and the XML creator; no field data is read until Construct
        /// receives it.
        /// </summary>
        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            valueConverter = new ValueDataTypeConverter(formType);

            xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        /// <summary>
        /// Naglowek must be built before the attachment check below, because that check reads its
        /// CelZlozenia. The dictionary is kept by reference in the field, not copied, so it should
        /// not change while Construct runs.
        /// </summary>
        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            this.taxDeclarationFields = taxDeclarationFields;

            Deklaracja declaration = new Deklaracja();
            declaration.Naglowek = Naglowek();
            declaration.Podmiot1 = Podmiot1();
            declaration.Podmiot2 = Podmiot2();
            declaration.PozycjeSzczegolowe = PozycjeSzczegolowe();
            // Only a CelZlozenia value of 2 adds Zalaczniki with the ORDZU attachment. Any other
            // value, including the 0 left when CelZlozenia() fails to convert, leaves Zalaczniki
            // null.
            if (declaration.Naglowek.CelZlozenia.Value == 2)
            {
                declaration.Zalaczniki = new DeklaracjaZalaczniki();
                declaration.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();
            }
            // Runs after every section is built, so the computed positions, from P_31 through
            // P_77, replace whatever the dictionary supplied for them.
            SumUpFields(declaration);
            return xmlCreator.Create(declaration);
        }

        /// <summary>
        /// The XML is read into a Deklaracja, summed in place, and written into a new XmlDocument.
        /// It reads no dictionary fields, so it also works on an instance that has never run
        /// Construct.
        /// </summary>
        public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
        {
            Deklaracja declaration = xmlCreator.Create(xmlDeclaration);
            SumUpFields(declaration);
            return xmlCreator.Create(declaration);
        }

        /// <summary>
        /// A missing key leaves value null, so the converter receives the field name together with
        /// null; what it returns then is decided by ValueDataTypeConverter.GetValue.
        /// </summary>
        T GetValue<T>(string fieldName)
        {
            string value = null;
            taxDeclarationFields.TryGetValue(fieldName, out value);

            return valueConverter.GetValue<T>(fieldName, value);
        }

        /// <summary>
        /// Does the same lookup as the overload above but also forwards a default. Callers use
        /// nullable types such as int? or decimal? with a null default, so an absent field can be
        /// detected with HasValue or a null check.
        /// </summary>
        T GetValue<T>(string fieldName, T defaultValue)
        {
            string value = null;
            taxDeclarationFields.TryGetValue(fieldName, out value);

            return valueConverter.GetValue<T>(fieldName, value, defaultValue);
        }

        private TNaglowek Naglowek()
        {
            TNaglowek naglowek = new TNaglowek();

            naglowek.KodFormularza = KodFormularza();
            // The variant is fixed at 22 and does not come from the dictionary.
            naglowek.WariantFormularza = 22;
            // The default given for P004 is one less than DateTime.Now.Year, taken from the local
            // clock.
            naglowek.Rok = GetValue<int>("P004", DateTime.Now.Year - 1).ToString();
            string kodUs = GetValue<string>("P005", "");
            // Any exception is swallowed, whether from a code that is not a TKodUS member or from
            // a null string reaching StartsWith. KodUrzedu then keeps the enum's zero value.
            try
            {
                // The code is parsed as a TKodUS member name with an "Item" prefix, so "1234"
                // becomes "Item1234". A value that already starts with "Item" is left unchanged.
                if (!kodUs.StartsWith("Item")) kodUs = "Item" + kodUs;
                naglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), kodUs);
            }
            catch { }
            naglowek.CelZlozenia = CelZlozenia();

            return naglowek;
        }

        /// <summary>
        /// P007 selects the identity type. The value 1, which is also the default, fills Item with
        /// TIdentyfikatorOsobyNiefizycznej, the value 2 fills it with
        /// TIdentyfikatorOsobyFizycznej2, and any other value leaves Item null.
        /// </summary>
        private DeklaracjaPodmiot1 Podmiot1()
        {
            DeklaracjaPodmiot1 podmiot1 = new DeklaracjaPodmiot1();

            int typPodmiotu = GetValue<int>("P007", 1);

            if (typPodmiotu == 1)
            {
                podmiot1.Item = IdentyfikatorOsobyNiefizycznej();
            }
            else if (typPodmiotu == 2)
            {
                podmiot1.Item = IdentyfikatorOsobyFizycznej();
            }

            return podmiot1;
        }

        /// <summary>
        /// Unlike Podmiot1, there is no type switch here: both the person identity and the address
        /// are always filled.
        /// </summary>
        private DeklaracjaPodmiot2 Podmiot2()
        {
            DeklaracjaPodmiot2 podmiot2 = new DeklaracjaPodmiot2();

            podmiot2.OsobaFizyczna = IdentyfikatorOsobyFizycznejPodatnik();
            podmiot2.AdresZamieszkania = AdresPodatnik();

            return podmiot2;
        }

        /// <summary>
        /// Each item follows one pattern. It is read as a nullable with a null default, copied only
        /// when present, and its matching Specified flag is set; System.Xml.Serialization uses that
        /// flag to decide whether a value-type element is written. Items typed as string, such as
        /// P_32, P_37 and P_40, have no flag: they stay null when absent and otherwise hold the
        /// value as integer text.
        /// </summary>
        private PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            decimal? decimalValue;
            int? intValue;
            string strValue;

            PozycjeSzczegolowe pozycjeSzczegolowe = new PozycjeSzczegolowe();

            intValue = GetValue<int?>("P009", 1);
            // A null result throws InvalidOperationException, and a value outside -128..127 makes
            // Convert.ToSByte throw. Both are swallowed, so P_9 is left unset.
            try
            {
                pozycjeSzczegolowe.P_9 = Convert.ToSByte(intValue.Value);
            }
            catch { }

            intValue = GetValue<int?>("P027", null);
            // Absent or out-of-range values set the flag to false so the item is dropped; for P_27
            // the only value that passes is 1.
            if (intValue.HasValue && intValue.Value >= 1 && intValue.Value <= 1)
            {
                pozycjeSzczegolowe.P_27 = Convert.ToSByte(intValue.Value);
                pozycjeSzczegolowe.P_27Specified = true;
            }
            else pozycjeSzczegolowe.P_27Specified = false;
            intValue = GetValue<int?>("P028", null);
            // P_28 accepts 1 through 5; for example, 6 or 0 leaves P_28Specified false.
            if (intValue.HasValue && intValue.Value >= 1 && intValue.Value <= 5)
            {
                pozycjeSzczegolowe.P_28 = Convert.ToSByte(intValue.Value);
                pozycjeSzczegolowe.P_28Specified = true;
            }
            else pozycjeSzczegolowe.P_28Specified = false;
            decimalValue = GetValue<decimal?>("P029", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_29 = decimalValue.Value;
            pozycjeSzczegolowe.P_29Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P030", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_30 = decimalValue.Value;
            pozycjeSzczegolowe.P_30Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P031", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_31 = decimalValue.Value;
            pozycjeSzczegolowe.P_31Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P032", null);
            // The cast truncates toward zero, so 99.99 is stored as "99" and -1.5 as "-1".
            if (decimalValue != null) pozycjeSzczegolowe.P_32 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P033", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_33 = decimalValue.Value;
            pozycjeSzczegolowe.P_33Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P034", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_34 = decimalValue.Value;
            pozycjeSzczegolowe.P_34Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P035", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_35 = decimalValue.Value;
            pozycjeSzczegolowe.P_35Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P036", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_36 = decimalValue.Value;
            pozycjeSzczegolowe.P_36Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P037", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_37 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P038", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_38 = decimalValue.Value;
            pozycjeSzczegolowe.P_38Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P039", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_39 = decimalValue.Value;
            pozycjeSzczegolowe.P_39Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P040", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_40 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P041", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_41 = decimalValue.Value;
            pozycjeSzczegolowe.P_41Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P042", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_42 = decimalValue.Value;
            pozycjeSzczegolowe.P_42Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P043", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_43 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P044", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_44 = decimalValue.Value;
            pozycjeSzczegolowe.P_44Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P045", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_45 = decimalValue.Value;
            pozycjeSzczegolowe.P_45Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P046", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_46 = decimalValue.Value;
            pozycjeSzczegolowe.P_46Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P047", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_47 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P048", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_48 = decimalValue.Value;
            pozycjeSzczegolowe.P_48Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P049", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_49 = decimalValue.Value;
            pozycjeSzczegolowe.P_49Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P050", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_50 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P051", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_51 = decimalValue.Value;
            pozycjeSzczegolowe.P_51Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P052", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_52 = decimalValue.Value;
            pozycjeSzczegolowe.P_52Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P053", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_53 = decimalValue.Value;
            pozycjeSzczegolowe.P_53Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P054", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_54 = decimalValue.Value;
            pozycjeSzczegolowe.P_54Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P055", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_55 = decimalValue.Value;
            pozycjeSzczegolowe.P_55Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P056", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_56 = ((int)decimalValue.Value).ToString();
            // P_57, P_58, P_59 and the other items below that lack a flag assignment are copied
            // only when present. SumUpFields replaces P_57, P_58 and P_59 afterwards.
            decimalValue = GetValue<decimal?>("P057", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_57 = decimalValue.Value;
            decimalValue = GetValue<decimal?>("P058", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_58 = decimalValue.Value;
            decimalValue = GetValue<decimal?>("P059", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_59 = decimalValue.Value;
            decimalValue = GetValue<decimal?>("P060", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_60 = ((int)decimalValue.Value).ToString();
            decimalValue = GetValue<decimal?>("P061", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_61 = decimalValue.Value;
            pozycjeSzczegolowe.P_61Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P062", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_62 = decimalValue.Value;
            pozycjeSzczegolowe.P_62Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P063", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_63 = decimalValue.Value;
            pozycjeSzczegolowe.P_63Specified = decimalValue != null;
            // P_64 and P_73 are copied as returned and are null when the field is absent.
            strValue = GetValue<string>("P064", null);
            pozycjeSzczegolowe.P_64 = strValue;
            decimalValue = GetValue<decimal?>("P065", null);
            // Zero counts as absent here and for P_74: a value of 0 leaves P_65Specified false.
            if (decimalValue != null && decimalValue.Value != 0) pozycjeSzczegolowe.P_65 = decimalValue.Value;
            pozycjeSzczegolowe.P_65Specified = decimalValue != null && decimalValue.Value != 0;
            decimalValue = GetValue<decimal?>("P066", null);
            // P_66 and P_75 are rounded to the nearest integer, with halves going away from zero,
            // before the cast, so 1500.5 becomes "1501" and -2.5 becomes "-3". The other
            // integer-text items only truncate.
            if (decimalValue != null) pozycjeSzczegolowe.P_66 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            decimalValue = GetValue<decimal?>("P067", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_67 = decimalValue.Value;
            decimalValue = GetValue<decimal?>("P068", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_68 = decimalValue.Value;
            pozycjeSzczegolowe.P_68Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P069", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_69 = decimalValue.Value;
            decimalValue = GetValue<decimal?>("P070", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_70 = decimalValue.Value;
            pozycjeSzczegolowe.P_70Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P071", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_71 = decimalValue.Value;
            pozycjeSzczegolowe.P_71Specified = decimalValue != null;
            decimalValue = GetValue<decimal?>("P072", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_72 = decimalValue.Value;
            pozycjeSzczegolowe.P_72Specified = decimalValue != null;
            strValue = GetValue<string>("P073", null);
            pozycjeSzczegolowe.P_73 = strValue;
            decimalValue = GetValue<decimal?>("P074", null);
            if (decimalValue != null && decimalValue.Value != 0) pozycjeSzczegolowe.P_74 = decimalValue.Value;
            pozycjeSzczegolowe.P_74Specified = decimalValue != null && decimalValue.Value != 0;
            decimalValue = GetValue<decimal?>("P075", null);
            if (decimalValue != null) pozycjeSzczegolowe.P_75 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            decimalValue = GetValue<decimal?>("P076", null);
            // P_76 and P_77 share one choice slot: Item holds the text and ItemElementName picks
            // the element name. When both fields are present, P077 is handled later and wins.
            // SumUpFields replaces this slot in any case.
            if (decimalValue != null)
            {
                pozycjeSzczegolowe.ItemElementName = ItemChoiceType1.P_76;
                pozycjeSzczegolowe.Item = ((int)decimalValue.Value).ToString();
            }
            decimalValue = GetValue<decimal?>("P077", null);
            if (decimalValue != null)
            {
                pozycjeSzczegolowe.ItemElementName = ItemChoiceType1.P_77;
                pozycjeSzczegolowe.Item = ((int)decimalValue.Value).ToString();
            }

            return pozycjeSzczegolowe;
        }

        private DeklaracjaPodmiot2AdresZamieszkania AdresPodatnik()
        {
            DeklaracjaPodmiot2AdresZamieszkania adresZamieszkania = new DeklaracjaPodmiot2AdresZamieszkania();

            string kodKraju = GetValue<string>("P017", "PL");
            // The test is case-sensitive and runs on the raw string, so "PL" or "POLSKA" selects
            // the Polish address, while "pl" or "DE" selects the foreign one. The default "PL"
            // applies when the field is absent.
            if (kodKraju.StartsWith("PL") || kodKraju.Contains("POLSKA"))
            {
                adresZamieszkania.Item = AdresPolskiPodatnik();
            }
            else
            {
                adresZamieszkania.Item = AdresZagranicznyPodatnik();
            }

            return adresZamieszkania;
        }

        private TAdresPolski AdresPolskiPodatnik()
        {
            TAdresPolski adresPolski = new TAdresPolski();

            // KodKraju is created before the check and again inside it. Both branches end with a
            // value set, so the Polish address always carries a country code.
            adresPolski.KodKraju = new TAdresPolskiKodKraju();
            string strValue = GetValue<string>("P017");
            if (!string.IsNullOrEmpty(strValue))
            {
                adresPolski.KodKraju = new TAdresPolskiKodKraju();

                try
                {
                    adresPolski.KodKraju.Value = (TKodKrajuWydania)Enum.Parse(typeof(TKodKrajuWydania), strValue);
                }
                catch
                {
                    adresPolski.KodKraju.Value = TKodKrajuWydania.PL;
                }
            }
            else
            {
                adresPolski.KodKraju.Value = TKodKrajuWydania.PL;
            }

            // Wojewodztwo, Powiat, Gmina and Poczta are plain strings assigned as returned,
            // possibly null. The other parts are wrapper objects created only for non-empty input,
            // so absent parts stay null.
            adresPolski.Wojewodztwo = GetValue<string>("P018");
            adresPolski.Powiat = GetValue<string>("P019");
            adresPolski.Gmina = GetValue<string>("P020");

            strValue = GetValue<string>("P021");
            if (!string.IsNullOrEmpty(strValue))
            {
                adresPolski.Ulica = new TAdresPolskiUlica();
                adresPolski.Ulica.Value = strValue;
            }
            strValue = GetValue<string>("P022");
            if (!string.IsNullOrEmpty(strValue))
            {
                adresPolski.NrDomu = new TAdresPolskiNrDomu();
                adresPolski.NrDomu.Value = strValue;
            }
            strValue = GetValue<string>("P023");
            if (!string.IsNullOrEmpty(strValue))
            {
                adresPolski.NrLokalu = new TAdresPolskiNrLokalu();
                adresPolski.NrLokalu.Value = strValue;
            }
            strValue = GetValue<string>("P024");
            if (!string.IsNullOrEmpty(strValue))
            {
                adresPolski.Miejscowosc = new TAdresPolskiMiejscowosc();
                adresPolski.Miejscowosc.Value = strValue;
            }
            strValue = GetValue<string>("P025");
            if (!string.IsNullOrEmpty(strValue))
            {
                adresPolski.KodPocztowy = new TAdresPolskiKodPocztowy();
                adresPolski.KodPocztowy.Value = strValue;
            }
            adresPolski.Poczta = GetValue<string>("P026");

            return adresPolski;
        }

        private TAdresZagraniczny AdresZagranicznyPodatnik()
        {
            TAdresZagraniczny adresZagraniczny = new TAdresZagraniczny();
            string strValue = GetValue<string>("P017");
            if (!string.IsNullOrEmpty(strValue))
            {
                // The wrapper is created before parsing. A name that fails to parse therefore
                // leaves KodKraju present with the enum's zero value rather than null. An empty or
                // absent P017 leaves KodKraju null.
                adresZagraniczny.KodKraju = new TAdresZagranicznyKodKraju();

                try
                {
                    adresZagraniczny.KodKraju.Value = (TKodKrajuWydania)Enum.Parse(typeof(TKodKrajuWydania), strValue);
                }
                catch
                {
                }
            }

            strValue = GetValue<string>("P021");
            if (!string.IsNullOrEmpty(strValue))
            {
                adresZagraniczny.Ulica = new TAdresZagranicznyUlica();
                adresZagraniczny.Ulica.Value = strValue;
            }
            strValue = GetValue<string>("P022");
            if (!string.IsNullOrEmpty(strValue))
            {
                adresZagraniczny.NrDomu = new TAdresZagranicznyNrDomu();
                adresZagraniczny.NrDomu.Value = strValue;
            }
            strValue = GetValue<string>("P023");
            if (!string.IsNullOrEmpty(strValue))
            {
                adresZagraniczny.NrLokalu = new TAdresZagranicznyNrLokalu();
                adresZagraniczny.NrLokalu.Value = strValue;
            }
            strValue = GetValue<string>("P024");
            if (!string.IsNullOrEmpty(strValue))
            {
                adresZagraniczny.Miejscowosc = new TAdresZagranicznyMiejscowosc();
                adresZagraniczny.Miejscowosc.Value = strValue;
            }
            strValue = GetValue<string>("P025");
            if (!string.IsNullOrEmpty(strValue))
            {
                adresZagraniczny.KodPocztowy = new TAdresZagranicznyKodPocztowy();
                adresZagraniczny.KodPocztowy.Value = strValue;
            }

            return adresZagraniczny;
        }

        /// <summary>
        /// In this branch P008_1 goes to Nazwisko and P008_2 to ImiePierwsze, while
        /// IdentyfikatorOsobyNiefizycznej reads the same two keys as PelnaNazwa and REGON.
        /// </summary>
        private TIdentyfikatorOsobyFizycznej2 IdentyfikatorOsobyFizycznej()
        {
            TIdentyfikatorOsobyFizycznej2 identyfikatorOsobyFizycznej = new TIdentyfikatorOsobyFizycznej2();
            identyfikatorOsobyFizycznej.NIP = GetValue<string>("P001");
            identyfikatorOsobyFizycznej.Nazwisko = GetValue<string>("P008_1");
            identyfikatorOsobyFizycznej.ImiePierwsze = GetValue<string>("P008_2");
            identyfikatorOsobyFizycznej.DataUrodzenia = GetValue<DateTime>("P008_3");

            return identyfikatorOsobyFizycznej;
        }

        private DeklaracjaPodmiot2OsobaFizyczna IdentyfikatorOsobyFizycznejPodatnik()
        {
            DeklaracjaPodmiot2OsobaFizycznaNrId nrId = null;
            DeklaracjaPodmiot2OsobaFizycznaKodKrajuWydania kodKrajuWydania = null;
            DeklaracjaPodmiot2OsobaFizycznaRodzajNrId rodzajNrId = null;

            DeklaracjaPodmiot2OsobaFizyczna osobaFizyczna = new DeklaracjaPodmiot2OsobaFizyczna();

            string pesel_NIP = GetValue<string>("P010");
            // Only the length decides, and the content is not inspected: an 11-character value is
            // written as the PESEL choice and any other length as NIP. A null value leaves both
            // Item and ItemElementName unset.
            if (pesel_NIP != null)
            {
                if (pesel_NIP.Length == 11)
                {
                    osobaFizyczna.ItemElementName = ItemChoiceType.PESEL;
                }
                else
                {
                    osobaFizyczna.ItemElementName = ItemChoiceType.NIP;
                }
                osobaFizyczna.Item = pesel_NIP;
            }

            string strValue = GetValue<string>("P011");
            if (!string.IsNullOrEmpty(strValue))
            {
                nrId = new DeklaracjaPodmiot2OsobaFizycznaNrId();
                nrId.Value = strValue;
                osobaFizyczna.NrId = nrId;
            }
            // A value outside -128..127 makes Convert.ToSByte throw OverflowException. It is not
            // caught here, so it propagates out of Construct.
            int? intValue = GetValue<int?>("P012", null);
            if (intValue != null)
            {
                rodzajNrId = new DeklaracjaPodmiot2OsobaFizycznaRodzajNrId();
                rodzajNrId.Value = Convert.ToSByte(intValue.Value);
                osobaFizyczna.RodzajNrId = rodzajNrId;
            }
            string kraj = GetValue<string>("P013");
            if (!string.IsNullOrEmpty(kraj))
            {
                // KodKrajuWydania is attached only after the parse succeeds, so an unknown name
                // leaves it null instead of holding a zero-valued code, unlike the foreign
                // address.
                try
                {
                    kodKrajuWydania = new DeklaracjaPodmiot2OsobaFizycznaKodKrajuWydania();

                    kodKrajuWydania.Value = (TKodKrajuWydania)Enum.Parse(typeof(TKodKrajuWydania), kraj);

                    osobaFizyczna.KodKrajuWydania = kodKrajuWydania;
                }
                catch
                {
                }
            }
            osobaFizyczna.Nazwisko = GetValue<string>("P014");
            osobaFizyczna.ImiePierwsze = GetValue<string>("P015");
            osobaFizyczna.DataUrodzenia = GetValue<DateTime>("P016");

            return osobaFizyczna;
        }

        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            TIdentyfikatorOsobyNiefizycznej identyfikatorOsobyNiefizycznej = new TIdentyfikatorOsobyNiefizycznej();
            identyfikatorOsobyNiefizycznej.NIP = GetValue<string>("P001");
            // P008 gives the first value, and a non-empty P008_1 replaces it.
            identyfikatorOsobyNiefizycznej.PelnaNazwa = GetValue<string>("P008");
            string strValue = GetValue<string>("P008_1");
            if (!string.IsNullOrEmpty(strValue))
            {
                identyfikatorOsobyNiefizycznej.PelnaNazwa = strValue;
            }
            strValue = GetValue<string>("P008_2");
            if (!string.IsNullOrEmpty(strValue))
            {
                // Hyphens are removed, so "12-34-56" is stored as "123456". Null or empty strings
                // are stored unchanged.
                strValue = strValue.Replace("-", "");
            }
            identyfikatorOsobyNiefizycznej.REGON = strValue;

            return identyfikatorOsobyNiefizycznej;
        }

        private TNaglowekCelZlozenia CelZlozenia()
        {
            TNaglowekCelZlozenia celZlozenia = new TNaglowekCelZlozenia();
            
            // The default is 1. A value outside the sbyte range is swallowed and leaves Value at
            // 0, which Construct treats as "not 2", so no attachment is added.
            int rodzaj = GetValue<int>("P006", 1);
            try
            {
                celZlozenia.Value = Convert.ToSByte(rodzaj);
            }
            catch
            {
            }

            return celZlozenia;
        }

        /// <summary>
        /// Returns a new instance; no properties are set here.
        /// </summary>
        private TNaglowekKodFormularza KodFormularza()
        {
            TNaglowekKodFormularza kodFormularza = new TNaglowekKodFormularza();

            return kodFormularza;
        }

        /// <summary>
        /// The P_13 wrapper is always created, so it is present even when PZ1013 is absent and its
        /// Value is null.
        /// </summary>
        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            Zalacznik_ORDZU zalacznik = new Zalacznik_ORDZU();
            zalacznik.Naglowek = NaglowekORDZU();
            zalacznik.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
            zalacznik.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();
            zalacznik.PozycjeSzczegolowe.P_13.Value = this.GetValue<string>("PZ1013");
            return zalacznik;
        }

        private TNaglowek_ORDZU NaglowekORDZU()
        {
            // KodFormularza is a new instance with nothing set, and the variant is fixed at 2.
            TNaglowek_ORDZU naglowek = new TNaglowek_ORDZU();
            naglowek.KodFormularza = new TNaglowek_ORDZUKodFormularza();
            naglowek.WariantFormularza = 2;
            return naglowek;
        }

        /// <summary>
        /// Recomputes the derived items in place from local copies in which an absent item counts
        /// as 0, whether it has a false Specified flag or null integer text. Integer-text items go
        /// through Decimal.Parse, so text that is not a number in the current culture throws
        /// FormatException. Each subtotal from P_31 to P_55 is written only when at least one of
        /// its listed inputs is present, while P_57 through P_77 are written every time. Nothing
        /// happens when PozycjeSzczegolowe is null.
        /// </summary>
        private void SumUpFields(Deklaracja declaration)
        {
            var poz = declaration.PozycjeSzczegolowe;
            if (poz != null)
            {
                //set P_31 value
                decimal P_29 = poz.P_29Specified ? poz.P_29 : 0;
                decimal P_30 = poz.P_30Specified ? poz.P_30 : 0;
                decimal P_32 = poz.P_32 == null ? 0 : Decimal.Parse(poz.P_32);
                decimal P_33 = poz.P_33Specified ? poz.P_33 : 0;
                decimal P_34 = poz.P_34Specified ? poz.P_34 : 0;
                decimal P_35 = poz.P_35Specified ? poz.P_35 : 0;
                decimal P_37 = poz.P_37 == null ? 0 : Decimal.Parse(poz.P_37);
                decimal P_38 = poz.P_38Specified ? poz.P_38 : 0;
                decimal P_40 = poz.P_40 == null ? 0 : Decimal.Parse(poz.P_40);
                decimal P_41 = poz.P_41Specified ? poz.P_41 : 0;
                decimal P_43 = poz.P_43 == null ? 0 : Decimal.Parse(poz.P_43);
                decimal P_44 = poz.P_44Specified ? poz.P_44 : 0;
                decimal P_45 = poz.P_45Specified ? poz.P_45 : 0;
                decimal P_47 = poz.P_47 == null ? 0 : Decimal.Parse(poz.P_47);
                decimal P_48 = poz.P_48Specified ? poz.P_48 : 0;
                decimal P_50 = poz.P_50 == null ? 0 : Decimal.Parse(poz.P_50);
                decimal P_51 = poz.P_51;
                decimal P_52 = poz.P_52Specified ? poz.P_52 : 0;
                decimal P_53 = poz.P_53Specified ? poz.P_53 : 0;
                decimal P_54 = poz.P_54Specified ? poz.P_54 : 0;
                decimal P_56 = poz.P_56 == null ? 0 : Decimal.Parse(poz.P_56);
                decimal P_61 = poz.P_61Specified ? poz.P_61 : 0;
                decimal P_63 = poz.P_63Specified ? poz.P_63 : 0;
                decimal P_65 = poz.P_65Specified ? poz.P_65 : 0;
                decimal P_68 = poz.P_68Specified ? poz.P_68 : 0;
                decimal P_72 = poz.P_72Specified ? poz.P_72 : 0;
                decimal P_74 = poz.P_74Specified ? poz.P_74 : 0;

                // For example, P_29 1000, P_33 200, P_30 300 and P_34 100 give P_31 = 800. When
                // the subtractions are larger, for example P_29 100 and P_30 300, the result is
                // clamped to 0.
                if (!poz.P_29Specified && !poz.P_30Specified && !poz.P_33Specified && !poz.P_34Specified)
                    poz.P_31Specified = false;
                else
                {
                    poz.P_31Specified = true;
                    poz.P_31 = Math.Max(P_29 + P_33 - P_30 - P_34, 0);
                }

                // P_36, P_39 and P_42 copy P_35, P_38 and P_41, floored at 0. Each is also
                // written, as 0, when only its integer-text partner P_37, P_40 or P_43 is present.
                if (!poz.P_35Specified && poz.P_37 == null)
                    poz.P_36Specified = false;
                else
                {
                    poz.P_36Specified = true;
                    poz.P_36 = Math.Max(P_35, 0);
                }

                if (!poz.P_38Specified && poz.P_40 == null)
                    poz.P_39Specified = false;
                else
                {
                    poz.P_39Specified = true;
                    poz.P_39 = Math.Max(P_38, 0);
                }

                if (!poz.P_41Specified && poz.P_43 == null)
                    poz.P_42Specified = false;
                else
                {
                    poz.P_42Specified = true;
                    poz.P_42 = Math.Max(P_41, 0);
                }

                // P_44 500 and P_45 700 give P_46 = 0 because of the floor; 700 and 500 would give
                // 200.
                if (!poz.P_44Specified && !poz.P_45Specified && poz.P_47 == null)
                    poz.P_46Specified = false;
                else
                {
                    poz.P_46Specified = true;
                    poz.P_46 = Math.Max(P_44 - P_45, 0);
                }

                // For example, P_48 400, P_51 100 and P_52 50 give P_49 = 450.
                if (!poz.P_48Specified && !poz.P_51Specified && !poz.P_52Specified)
                    poz.P_49Specified = false;
                else
                {
                    poz.P_49Specified = true;
                    poz.P_49 = Math.Max(P_48 + P_51 - P_52, 0);
                }
                // Works like P_46: P_53 minus P_54, floored at 0, and written whenever P_53, P_54
                // or P_56 is present.
                if (!poz.P_53Specified && !poz.P_54Specified && poz.P_56 == null)
                    poz.P_55Specified = false;
                else
                {
                    poz.P_55Specified = true;
                    poz.P_55 = Math.Max(P_53 - P_54, 0);
                }
                //set P_57, P_58, P_59, P_60
                decimal P_57 = P_29 + P_33 + P_35 + P_38 + P_41 + P_44 + P_48 + P_51 + P_53;
                // P_57 adds the nine local copies as entered, not the subtotals recomputed above.
                // P_58Specified is forced true here, while no flag is touched for P_57 or P_59.
                poz.P_57 = P_57;
                decimal P_58 = P_30 + P_34 + P_45 + P_52 + P_54;
                poz.P_58 = P_58;
                poz.P_58Specified = true;
                // For example, P_57 1000 and P_58 1200 give P_59 = 0, not -200.
                decimal P_59 = Math.Max(P_57 - P_58, 0);
                poz.P_59 = P_59;
                decimal P_60 = P_32 + P_37 + P_40 + P_43 + P_47 + P_50 + P_56;
                // Sums the seven integer-text items, which are already whole numbers, and stores
                // the total as integer text.
                poz.P_60 = ((int)P_60).ToString();
                //set P_66, P_67, P_69, P_75, P_76, P_77
                decimal P_66 = Math.Max(0, Math.Round(P_59 - P_61 - P_63 - P_65, MidpointRounding.AwayFromZero));
                // For example, P_59 10000.50 with P_61 500 and no P_63 or P_65 gives 9500.50,
                // which rounds away from zero to 9501; a negative difference becomes 0.
                poz.P_66 = ((int)P_66).ToString();
                decimal P_67;
                // At or below 85528 the first formula applies, and above it the second; both round
                // to 2 decimals and floor at 0. P_66 10000 gives 1800 - 556.02 = 1243.98, and P_66
                // 3000 gives 540 - 556.02 = -16.02, clamped to 0. P_66 100000 gives 14472 * 0.32 +
                // 14839.02 = 19470.06. At exactly 85528 the first formula yields 15395.04 - 556.02
                // = 14839.02, so the two pieces meet at the boundary.
                if (P_66 <= 85528)
                    P_67 = Math.Max(0, Math.Round(P_66 * 0.18m - 556.02m, 2, MidpointRounding.AwayFromZero));
                else
                    P_67 = Math.Max(0, Math.Round((P_66 - 85528) * 0.32m + 14839.02m, 2, MidpointRounding.AwayFromZero));
                poz.P_67 = P_67;
                // P_68 is added as entered, or as 0 when its flag is false.
                decimal P_69 = P_67 + P_68;
                poz.P_69 = P_69;
                // For example, P_69 1243.98 with P_72 200 and no P_74 gives 1043.98, which rounds
                // to 1044; a negative result becomes 0.
                decimal P_75 = Math.Max(Math.Round(P_69 - P_72 - P_74, MidpointRounding.AwayFromZero), 0);
                poz.P_75 = ((int)P_75).ToString();
                // Exactly one of the pair is written, because both use the shared choice slot. For
                // example, P_75 1044 and P_60 1200 give P_76 = -156, so P_77 "156" is written
                // instead; equal values write P_76 "0".
                decimal P_76 = P_75 - P_60;
                decimal P_77 = P_60 - P_75;
                if (P_76 >= 0)
                {
                    poz.ItemElementName = ItemChoiceType1.P_76;
                    poz.Item = ((int)P_76).ToString();
                }
                else
                {
                    poz.ItemElementName = ItemChoiceType1.P_77;
                    poz.Item = ((int)P_77).ToString();
                }
            }
        }
    }
}
