/*
 * Turns a dictionary of user-entered form fields, keyed by codes such as "P004" or "PZ1013", into
 * an XmlDocument for the Deklaracja type, and fills in its derived totals. Construct stores the
 * dictionary in a field. Private builders read it through GetValue to fill the header, Podmiot1,
 * Podmiot2 and PozycjeSzczegolowe sections, add the ORD-ZU attachment when CelZlozenia is 2, run
 * SumUpFields and serialize the result with XmlCreator. The public SumUpFields overload does not
 * use the dictionary: it deserializes an existing document, recomputes the same totals and
 * serializes it again. Optional numeric fields use the XmlSerializer pattern of a paired
 * *Specified flag, and the totals treat an unflagged number or a null string field as 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationForms.Pit40_19;
using System.Xml;

namespace eDeklaracje.TaxDeclarationForms.Pit40_19
{
    class DeclarationConstructor
    {
        /// <summary>
        /// Converts raw string field values to typed values for GetValue; it is built once per
        /// instance from the form type passed to the constructor.
        /// </summary>
        private ValueDataTypeConverter valueConverter;
        /// <summary>
        /// Holds the dictionary from the latest Construct call and is read by every GetValue call.
        /// It stays null until Construct runs, and each call replaces it, so one instance builds
        /// one declaration at a time.
        /// </summary>
        private Dictionary<string, string> taxDeclarationFields;
        /// <summary>
        /// Used in both directions: Create(Deklaracja) yields an XmlDocument, and
        /// Create(XmlDocument) yields a Deklaracja for the recompute path.
        /// </summary>
        private XmlCreator<Deklaracja> xmlCreator;

        /// <summary>
        /// Only the converter and XML creator are set up here; the field dictionary arrives later
        /// through Construct.
        /// </summary>
        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            this.valueConverter = new ValueDataTypeConverter(formType);
            this.xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        /// <summary>
        /// Metoda tworzy XmlDocument z pól wprowadzonych przez użytkownika
        /// </summary>
        /// <param name="taxDeclarationFields">Pola do wyplenienia</param>
        /// <returns>XmlDocument</returns>
        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            // Must come before any builder call, because every GetValue reads this field. A null
            // dictionary would make the first TryGetValue throw.
            this.taxDeclarationFields = taxDeclarationFields;

            Deklaracja declaration = new Deklaracja();

            // The header is built first because its CelZlozenia value decides below whether the
            // ORD-ZU attachment is added.
            declaration.Naglowek = Naglowek();
            declaration.Podmiot1 = Podmiot1();
            declaration.Podmiot2 = Podmiot2();
            declaration.PozycjeSzczegolowe = this.PozycjeSzczegolowe();
            // Only a CelZlozenia value of exactly 2 adds the attachment; any other value,
            // including the 0 left when CelZlozenia fails to convert, leaves Zalaczniki null.
            if (declaration.Naglowek.CelZlozenia.Value == 2)
            {
                declaration.Zalaczniki = new DeklaracjaZalaczniki();
                declaration.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();
            }
            // Runs after all fields are read, so the totals it computes (P_27, P_32, P_35 and so
            // on) overwrite whatever the user entered for those codes.
            SumUpFields(declaration);



            return xmlCreator.Create(declaration);
        }

        /// <summary>
        /// Metoda sumuje pola.
        /// </summary>
        /// <param name="xmlDeclaration">Dokument z wprowadzonymi polami</param>
        /// <returns>Dokument z podsumowanymi polami</returns>
        public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
        {
            // Goes through the object model so the same private totals logic serves both an XML
            // document and a freshly built declaration.
            Deklaracja declaration = xmlCreator.Create(xmlDeclaration);

            SumUpFields(declaration);

            return xmlCreator.Create(declaration);
        }

        /// <summary>
        /// A missing key leaves value null, and the null is passed on; ValueDataTypeConverter alone
        /// decides what a missing or unparsable field becomes.
        /// </summary>
        private T GetValue<T>(string fieldName)
        {
            string value = null;
            this.taxDeclarationFields.TryGetValue(fieldName, out value);

            return this.valueConverter.GetValue<T>(fieldName, value);
        }
        /// <summary>
        /// Same lookup as above, but passes defaultValue on to the converter as the fallback for a
        /// missing field.
        /// </summary>
        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string value = null;
            this.taxDeclarationFields.TryGetValue(fieldName, out value);

            return this.valueConverter.GetValue<T>(fieldName, value, defaultValue);
        }

        /// <summary>
        /// Builds the header from P004 (year), P005 (office code) and P006 (purpose), with fixed
        /// form code and variant.
        /// </summary>
        private TNaglowek Naglowek()
        {
            TNaglowek Naglowek = new TNaglowek();

            Naglowek.KodFormularza = KodFormularza();
            Naglowek.WariantFormularza = 19;
            // With no P004, the year defaults to the year before the current one; run in 2020, Rok
            // becomes "2019".
            Naglowek.Rok = this.GetValue<int>("P004", DateTime.Now.Year - 1).ToString();
            string kodUrzedu = this.GetValue<string>("P005", "");
            try
            {
                // Prefixes the code with "Item" so it matches the generated enum member names,
                // unless the input already has the prefix; "123" becomes "Item123". An empty code
                // becomes just "Item".
                if (!kodUrzedu.StartsWith("Item"))
                {
                    kodUrzedu = "Item" + kodUrzedu;
                }
                // Enum.Parse throws ArgumentException for a name that is not a TKodUS member; the
                // catch then leaves KodUrzedu at the enum's default value.
                Naglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), kodUrzedu);
            }
            catch
            {
            }
            Naglowek.CelZlozenia = CelZlozenia();

            return Naglowek;
        }
        /// <summary>
        /// P007 picks which identifier type goes into the Item slot, defaulting to 1 when missing.
        /// </summary>
        private DeklaracjaPodmiot1 Podmiot1()
        {
            DeklaracjaPodmiot1 Podmiot1 = new DeklaracjaPodmiot1();

            int rodzaj = this.GetValue<int>("P007", 1);
            // 1 selects IdentyfikatorOsobyNiefizycznej and 2 selects IdentyfikatorOsobyFizycznej;
            // any other value leaves Item null.
            if (rodzaj == 1) Podmiot1.Item = IdentyfikatorOsobyNiefizycznej();
            else if (rodzaj == 2) Podmiot1.Item = IdentyfikatorOsobyFizycznej();

            return Podmiot1;
        }
        private DeklaracjaPodmiot2 Podmiot2()
        {
            DeklaracjaPodmiot2 Podmiot2 = new DeklaracjaPodmiot2();
            // The taxpayer identifier is always set here, regardless of which address branch
            // follows.
            Podmiot2.OsobaFizyczna = IdentyfikatorOsobyFizycznejPodatnik();

            TOsobaFizyczna1AdresZamieszkania AdresZamieszkania = new TOsobaFizyczna1AdresZamieszkania();
            string kodKraju = this.GetValue<string>("P013", "PL");
            // The match is case-sensitive. A missing P013 defaults to "PL" and takes the Polish
            // branch, as does any value containing "POLSKA"; everything else uses the foreign
            // address built from P013.
            if (kodKraju.StartsWith("PL") || kodKraju.Contains("POLSKA"))
                AdresZamieszkania.Item = AdresPolskiPodatnik();
            else
                AdresZamieszkania.Item = AdresZagranicznyPodatnik();

            Podmiot2.AdresZamieszkania = AdresZamieszkania;

            return Podmiot2;
        }
        /// <summary>
        /// Copies each numeric field from the dictionary into PozycjeSzczegolowe. Decimal fields
        /// get a matching *Specified flag, and integer-valued fields are stored as strings.
        /// </summary>
        private PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            PozycjeSzczegolowe pozycjeSzczegolowe = new PozycjeSzczegolowe();

            //Rubryki wyboru
            int? value;
            value = this.GetValue<int?>("P023", null);
            // P023 is accepted only when it equals 1. Any other number, or no value at all, clears
            // the flag, so XmlSerializer omits the element.
            if (value != null && (value >= 1 && value <= 1))
            {
                pozycjeSzczegolowe.P_23 = Convert.ToSByte(value.Value);
                pozycjeSzczegolowe.P_23Specified = true;
            }
            else
                pozycjeSzczegolowe.P_23Specified = false;

            value = this.GetValue<int?>("P024", null);
            // P024 is accepted only in the range 1 to 5; for example, 6 leaves P_24Specified false
            // and the element is dropped.
            if (value != null && (value >= 1 && value <= 5))
            {
                pozycjeSzczegolowe.P_24 = Convert.ToSByte(value.Value);
                pozycjeSzczegolowe.P_24Specified = true;
            }
            else
                pozycjeSzczegolowe.P_24Specified = false;

            //Przychód, dochód i podstawa obliczenia podatku

            decimal? decimalValue;
            decimalValue = this.GetValue<decimal?>("P025", null);
            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_25 = decimalValue.Value;
            }
            // The flag mirrors presence: set when P025 was found and converted, cleared otherwise,
            // so XmlSerializer writes P_25 only for supplied values.
            pozycjeSzczegolowe.P_25Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P026", null);
            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_26 = decimalValue.Value;
            }
            pozycjeSzczegolowe.P_26Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P027", null);
            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_27 = decimalValue.Value;
            }
            pozycjeSzczegolowe.P_27Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P028", null);
            if (decimalValue != null)
            {
                // Stored as an integer string; the cast truncates toward zero, so 12.9 becomes
                // "12" and -12.9 becomes "-12". A value outside the int range makes the cast throw
                // OverflowException.
                pozycjeSzczegolowe.P_28 = ((int)decimalValue.Value).ToString();
            }

            decimalValue = this.GetValue<decimal?>("P029", null);
            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_29 = decimalValue.Value;
            }
            pozycjeSzczegolowe.P_29Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P030", null);
            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_30 = decimalValue.Value;
            }
            pozycjeSzczegolowe.P_30Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P031", null);
            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_31 = decimalValue.Value;
            }
            pozycjeSzczegolowe.P_31Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P032", null);
            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_32 = decimalValue.Value;
            }
            pozycjeSzczegolowe.P_32Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P033", null);
            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_33 = ((int)decimalValue.Value).ToString();
            }

            decimalValue = this.GetValue<decimal?>("P034", null);
            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_34 = decimalValue.Value;
            }
            pozycjeSzczegolowe.P_34Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P035", null);
            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_35 = decimalValue.Value;
            }
            pozycjeSzczegolowe.P_35Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P036", null);
            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_36 = ((int)decimalValue.Value).ToString();
            }

            decimalValue = this.GetValue<decimal?>("P037", null);
            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_37 = decimalValue.Value;
            }
            pozycjeSzczegolowe.P_37Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P038", null);
            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_38 = decimalValue.Value;
            }
            pozycjeSzczegolowe.P_38Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P039", null);
            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_39 = ((int)decimalValue.Value).ToString();
            }

            decimalValue = this.GetValue<decimal?>("P040", null);
            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_40 = decimalValue.Value;
            }
            pozycjeSzczegolowe.P_40Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P041", null);
            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_41 = decimalValue.Value;
            }
            pozycjeSzczegolowe.P_41Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P042", null);
            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_42 = decimalValue.Value;
            }
            pozycjeSzczegolowe.P_42Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P043", null);
            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_43 = ((int)decimalValue.Value).ToString();
            }

            decimalValue = this.GetValue<decimal?>("P044", null);
            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_44 = decimalValue.Value;
            }
            pozycjeSzczegolowe.P_44Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P045", null);
            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_45 = decimalValue.Value;
            }
            pozycjeSzczegolowe.P_45Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P046", null);
            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_46 = ((int)decimalValue.Value).ToString();
            }

            decimalValue = this.GetValue<decimal?>("P047", null);
            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_47 = decimalValue.Value;
            }
            pozycjeSzczegolowe.P_47Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P048", null);
            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_48 = decimalValue.Value;
            }
            pozycjeSzczegolowe.P_48Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P049", null);
            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_49 = decimalValue.Value;
            }
            pozycjeSzczegolowe.P_49Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P050", null);
            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_50 = decimalValue.Value;
            }
            pozycjeSzczegolowe.P_50Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P051", null);
            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_51 = decimalValue.Value;
            }
            pozycjeSzczegolowe.P_51Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P052", null);
            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_52 = ((int)decimalValue.Value).ToString();
            }

            // P_53, P_54 and P_55 are assigned without touching any flag here; SumUpFields later
            // overwrites all three and sets P_54Specified.
            decimalValue = this.GetValue<decimal?>("P053", null);
            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_53 = decimalValue.Value;
            }

            decimalValue = this.GetValue<decimal?>("P054", null);
            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_54 = decimalValue.Value;
            }

            decimalValue = this.GetValue<decimal?>("P055", null);
            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_55 = decimalValue.Value;
            }

            //Podatek i rozliczenia
            decimalValue = this.GetValue<decimal?>("P056", null);
            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_56 = ((int)decimalValue.Value).ToString();
            }

            decimalValue = this.GetValue<decimal?>("P057", null);
            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_57 = decimalValue.Value;
            }
            pozycjeSzczegolowe.P_57Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P058", null);
            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_58 = decimalValue.Value;
            }
            pozycjeSzczegolowe.P_58Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P059", null);
            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_59 = decimalValue.Value;
            }
            pozycjeSzczegolowe.P_59Specified = decimalValue != null;

            string name;
            name = this.GetValue<string>("P060", null);
            // Free-text field copied as is; it is null when P060 is absent.
            pozycjeSzczegolowe.P_60 = name;

            decimalValue = this.GetValue<decimal?>("P061", null);
            // A zero P061 counts as absent, so the element is omitted instead of written as 0;
            // SumUpFields then also reads it as 0.
            if ((decimalValue != null) && (decimalValue != 0))
            {
                pozycjeSzczegolowe.P_61 = decimalValue.Value;
            }
            pozycjeSzczegolowe.P_61Specified = ((decimalValue != null) && (decimalValue != 0));

            decimalValue = this.GetValue<decimal?>("P062", null);
            if (decimalValue != null)
            {
                // Rounds half away from zero before converting to an integer string: 10.5 gives
                // "11" and -10.5 gives "-11".
                pozycjeSzczegolowe.P_62 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = this.GetValue<decimal?>("P063", null);
            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_63 = decimalValue.Value;
            }

            decimalValue = this.GetValue<decimal?>("P064", null);
            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_64 = decimalValue.Value;
            }
            pozycjeSzczegolowe.P_64Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P065", null);
            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_65 = decimalValue.Value;
            }

            decimalValue = this.GetValue<decimal?>("P066", null);
            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_66 = decimalValue.Value;
            }
            pozycjeSzczegolowe.P_66Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P067", null);
            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_67 = decimalValue.Value;
            }
            pozycjeSzczegolowe.P_67Specified = decimalValue != null;

            decimalValue = this.GetValue<decimal?>("P068", null);
            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_68 = decimalValue.Value;
            }
            pozycjeSzczegolowe.P_68Specified = decimalValue != null;

            name = this.GetValue<string>("P069", null);
            pozycjeSzczegolowe.P_69 = name;

            decimalValue = this.GetValue<decimal?>("P070", null);
            // Same zero-as-absent rule as P061: a value of 0 leaves P_70Specified false.
            if ((decimalValue != null) && (decimalValue != 0))
            {
                pozycjeSzczegolowe.P_70 = decimalValue.Value;
            }
            pozycjeSzczegolowe.P_70Specified = ((decimalValue != null) && (decimalValue != 0));

            decimalValue = this.GetValue<decimal?>("P071", null);
            if (decimalValue != null)
            {
                pozycjeSzczegolowe.P_71 = ((int)Math.Round(decimalValue.Value, MidpointRounding.AwayFromZero)).ToString();
            }

            decimalValue = this.GetValue<decimal?>("P072", null);
            if (decimalValue != null)
            {
                // P072 and P073 share one choice slot, with ItemElementName choosing the element
                // name. If both are supplied, P073 is assigned last and wins, and SumUpFields
                // replaces the slot in any case.
                pozycjeSzczegolowe.ItemElementName = ItemChoiceType1.P_72;
                pozycjeSzczegolowe.Item = ((int)decimalValue.Value).ToString();
            }
            decimalValue = this.GetValue<decimal?>("P073", null);
            if (decimalValue != null)
            {
                pozycjeSzczegolowe.ItemElementName = ItemChoiceType1.P_73;
                pozycjeSzczegolowe.Item = ((int)decimalValue.Value).ToString();
            }

            return pozycjeSzczegolowe;
        }

        /// <summary>
        /// Polish address from P014 to P022, with no defaults; empty entries are whatever the
        /// converter returns for null.
        /// </summary>
        private TAdresPolski AdresPolskiPodatnik()
        {
            TAdresPolski AdresPolski = new TAdresPolski();

            AdresPolski.Wojewodztwo = this.GetValue<string>("P014");
            AdresPolski.Powiat = this.GetValue<string>("P015");
            AdresPolski.Gmina = this.GetValue<string>("P016");
            AdresPolski.Ulica = this.GetValue<string>("P017");
            AdresPolski.NrDomu = this.GetValue<string>("P018");
            AdresPolski.NrLokalu = this.GetValue<string>("P019");
            AdresPolski.Miejscowosc = this.GetValue<string>("P020");
            AdresPolski.KodPocztowy = this.GetValue<string>("P021");
            AdresPolski.Poczta = this.GetValue<string>("P022");

            return AdresPolski;
        }
        private TAdresZagraniczny AdresZagranicznyPodatnik()
        {
            TAdresZagraniczny AdresZagraniczny = new TAdresZagraniczny();

            // Read without a default here, unlike in Podmiot2, so a missing P013 reaches
            // Enum.Parse as the converter's result for null.
            string kodKraju = this.GetValue<string>("P013");
            try
            {
                AdresZagraniczny.KodKraju = (TKodKraju)Enum.Parse(typeof(TKodKraju), kodKraju);
            }
            catch
            {
                //brak wiadomości: nie można ustawić kraju
            }
            // The street, house, flat, town and postal code keys are the same P017 to P021 used by
            // the Polish address, so only one of the two address forms is ever filled.
            AdresZagraniczny.Ulica = this.GetValue<string>("P017");
            AdresZagraniczny.NrDomu = this.GetValue<string>("P018");
            AdresZagraniczny.NrLokalu = this.GetValue<string>("P019");
            AdresZagraniczny.Miejscowosc = this.GetValue<string>("P020");
            AdresZagraniczny.KodPocztowy = this.GetValue<string>("P021");

            return AdresZagraniczny;
        }
        /// <summary>
        /// Identifier used when P007 is 2. P008_1 and P008_2 are read here as names, while
        /// IdentyfikatorOsobyNiefizycznej reads the same keys as a name override and a REGON.
        /// </summary>
        private TIdentyfikatorOsobyFizycznej2 IdentyfikatorOsobyFizycznej()
        {
            TIdentyfikatorOsobyFizycznej2 IdentyfikatorOsobyFizycznej = new TIdentyfikatorOsobyFizycznej2();

            IdentyfikatorOsobyFizycznej.NIP = this.GetValue<string>("P001");
            IdentyfikatorOsobyFizycznej.Nazwisko = this.GetValue<string>("P008_1");
            IdentyfikatorOsobyFizycznej.ImiePierwsze = this.GetValue<string>("P008_2");
            // For a missing P008_3, the converter decides which DateTime is produced.
            IdentyfikatorOsobyFizycznej.DataUrodzenia = this.GetValue<DateTime>("P008_3");

            return IdentyfikatorOsobyFizycznej;
        }
        /// <summary>
        /// Taxpayer identifier: P009 fills a PESEL-or-NIP choice, and P010 to P012 give birth date
        /// and names.
        /// </summary>
        private TIdentyfikatorOsobyFizycznej1 IdentyfikatorOsobyFizycznejPodatnik()
        {
            TIdentyfikatorOsobyFizycznej1 IdentyfikatorOsobyFizycznej = new TIdentyfikatorOsobyFizycznej1();

            string pesel = this.GetValue<string>("P009");
            if (pesel != null)
            {
                // Only the length decides the element name: exactly 11 characters writes a PESEL
                // element, any other length a NIP. A null P009 leaves both the choice and Item
                // unset.
                if (pesel.Length == 11)
                    IdentyfikatorOsobyFizycznej.ItemElementName = ItemChoiceType.PESEL;
                else
                    IdentyfikatorOsobyFizycznej.ItemElementName = ItemChoiceType.NIP;

                IdentyfikatorOsobyFizycznej.Item = pesel;
            }

            IdentyfikatorOsobyFizycznej.DataUrodzenia = this.GetValue<DateTime>("P010");
            IdentyfikatorOsobyFizycznej.Nazwisko = this.GetValue<string>("P011");
            IdentyfikatorOsobyFizycznej.ImiePierwsze = this.GetValue<string>("P012");

            return IdentyfikatorOsobyFizycznej;
        }
        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej = new TIdentyfikatorOsobyNiefizycznej();

            IdentyfikatorOsobyNiefizycznej.NIP = this.GetValue<string>("P001");
            // PelnaNazwa starts as P008 and is replaced by P008_1 when that is non-empty; with
            // P008 "A" and P008_1 "B" it ends as "B".
            IdentyfikatorOsobyNiefizycznej.PelnaNazwa = this.GetValue<string>("P008");
            string imie = this.GetValue<string>("P008_1");
            if (!String.IsNullOrEmpty(imie))
            {
                IdentyfikatorOsobyNiefizycznej.PelnaNazwa = imie;
            }

            string regon = this.GetValue<string>("P008_2");
            if (!String.IsNullOrEmpty(regon))
                regon = regon.Replace("-", "");
            IdentyfikatorOsobyNiefizycznej.REGON = regon;

            return IdentyfikatorOsobyNiefizycznej;
        }
        private TNaglowekCelZlozenia CelZlozenia()
        {
            TNaglowekCelZlozenia CelZlozenia = new TNaglowekCelZlozenia();

            // Defaults to 1 when P006 is missing.
            int cel = this.GetValue<int>("P006", (int)1);
            try
            {
                // Convert.ToSByte throws OverflowException for values outside -128..127. The catch
                // then leaves Value at 0, which Construct treats as not equal to 2.
                CelZlozenia.Value = Convert.ToSByte(cel);
            }
            catch
            {
            }
            return CelZlozenia;
        }
        private TNaglowekKodFormularza KodFormularza()
        {
            // Returns a bare instance; its constructor already sets the kodSystemowy, kodPodatku,
            // rodzajZobowiazania and wersjaSchemy attributes, and Value keeps the enum default.
            TNaglowekKodFormularza KodFormularza = new TNaglowekKodFormularza();

            return KodFormularza;
        }

        /// <summary>
        /// Builds the ORD-ZU attachment that Construct adds only when CelZlozenia is 2; its P_13
        /// text comes straight from PZ1013.
        /// </summary>
        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            Zalacznik_ORDZU Zalacznik =  new Zalacznik_ORDZU();
            Zalacznik.Naglowek = NaglowekORDZU();
            Zalacznik.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
            Zalacznik.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();
            Zalacznik.PozycjeSzczegolowe.P_13.Value = GetValue<string>("PZ1013");
            return Zalacznik;
        }
        private TNaglowek_ORDZU NaglowekORDZU()
        {
            TNaglowek_ORDZU Naglowek = new TNaglowek_ORDZU();
            Naglowek.KodFormularza = new TNaglowek_ORDZUKodFormularza();
            // The attachment header pairs variant 2 with the kodSystemowy and wersjaSchemy values
            // set by the TNaglowek_ORDZUKodFormularza constructor.
            Naglowek.WariantFormularza = 2;

            return Naglowek;
        }

        /// <summary>
        /// Recomputes every derived total in place on the shared declaration object. A declaration
        /// without PozycjeSzczegolowe is left untouched.
        /// </summary>
        private void SumUpFields(Deklaracja declaration)
        {
            PozycjeSzczegolowe poz = declaration.PozycjeSzczegolowe;

            if (poz != null)
            {
                decimal p_25 = poz.P_25Specified ? poz.P_25 : 0;
                decimal p_26 = poz.P_26Specified ? poz.P_26 : 0;
                // String-typed fields are parsed back to decimal. These strings come from
                // int.ToString when built here, but on the XML path a non-numeric value makes
                // decimal.Parse throw FormatException.
                decimal p_28 = (poz.P_28 != null) ? decimal.Parse(poz.P_28) : 0;
                decimal p_29 = poz.P_29Specified ? poz.P_29 : 0;
                decimal p_30 = poz.P_30Specified ? poz.P_30 : 0;
                decimal p_31 = poz.P_31Specified ? poz.P_31 : 0;
                decimal p_33 = (poz.P_33 != null) ? decimal.Parse(poz.P_33) : 0;
                decimal p_34 = poz.P_34Specified ? poz.P_34 : 0;
                decimal p_36 = (poz.P_36 != null) ? decimal.Parse(poz.P_36) : 0;
                decimal p_37 = poz.P_37Specified ? poz.P_37 : 0;
                decimal p_39 = (poz.P_39 != null) ? decimal.Parse(poz.P_39) : 0;
                decimal p_40 = poz.P_40Specified ? poz.P_40 : 0;
                decimal p_41 = poz.P_41Specified ? poz.P_41 : 0;
                decimal p_43 = (poz.P_43 != null) ? decimal.Parse(poz.P_43) : 0;
                decimal p_44 = poz.P_44Specified ? poz.P_44 : 0;
                decimal p_46 = (poz.P_46 != null) ? decimal.Parse(poz.P_46) : 0;
                decimal p_47 = poz.P_47;
                decimal p_48 = poz.P_48Specified ? poz.P_48 : 0;
                decimal p_49 = poz.P_49Specified ? poz.P_49 : 0;
                decimal p_50 = poz.P_50Specified ? poz.P_50 : 0;
                decimal p_52 = (poz.P_52 != null) ? decimal.Parse(poz.P_52) : 0;
                decimal p_57 = poz.P_57Specified ? poz.P_57 : 0;
                decimal p_59 = poz.P_59Specified ? poz.P_59 : 0;
                decimal p_61 = poz.P_61Specified ? poz.P_61 : 0;
                decimal p_63 = poz.P_63;
                decimal p_64 = poz.P_64Specified ? poz.P_64 : 0;
                decimal p_68 = poz.P_68Specified ? poz.P_68 : 0;
                decimal p_70 = poz.P_70Specified ? poz.P_70 : 0;

                //Razem P27
                if (!poz.P_25Specified && !poz.P_26Specified &&
                    !poz.P_29Specified && !poz.P_30Specified)
                    poz.P_27Specified = false;
                else
                {
                    // Clamped at zero: P025 1000, P029 200, P026 300, P030 100 give 800, while
                    // P025 100 and P026 300 give -200, which becomes 0. P_27 is flagged only when
                    // at least one of its four inputs is flagged.
                    decimal p_27 = Math.Max(p_25 + p_29 - p_26 - p_30, 0);

                    poz.P_27Specified = true;
                    poz.P_27 = p_27;
                }

                //Razem P32
                if (!poz.P_31Specified && poz.P_33 == null)
                    poz.P_32Specified = false;
                else
                {
                    // The value comes only from P_31, but a present P_33 also turns the flag on;
                    // with P_31 unflagged and P_33 set, P_32 is written as 0.
                    decimal p_32 = Math.Max(p_31, 0);

                    poz.P_32Specified = true;
                    poz.P_32 = p_32;
                }

                //Razem P35
                if (!poz.P_34Specified && poz.P_36 == null)
                    poz.P_35Specified = false;
                else
                {
                    decimal p_35 = Math.Max(p_34, 0);

                    poz.P_35Specified = true;
                    poz.P_35 = p_35;
                }

                //Razem P38
                if (!poz.P_37Specified && poz.P_39 == null)
                    poz.P_38Specified = false;
                else
                {
                    decimal p_38 = Math.Max(p_37, 0);

                    poz.P_38Specified = true;
                    poz.P_38 = p_38;
                }

                //Razem P42
                if (!poz.P_40Specified && !poz.P_41Specified && poz.P_43 == null)
                    poz.P_42Specified = false;
                else
                {
                    // For example, P_40 500 and P_41 700 give 0, not -200; the flag is on if
                    // either input or P_43 is present.
                    decimal p_42 = Math.Max(p_40 - p_41, 0);

                    poz.P_42Specified = true;
                    poz.P_42 = p_42;
                }

                //Razem P45
                if (!poz.P_44Specified && !poz.P_47Specified && !poz.P_48Specified && poz.P_46 == null)
                    poz.P_45Specified = false;
                else
                {
                    // P_47 is read directly without its flag, so the stored P_47 always takes part
                    // in both the sum and the flag test.
                    decimal p_45 = Math.Max(p_44 + p_47 - p_48, 0);

                    poz.P_45Specified = true;
                    poz.P_45 = p_45;
                }

                //Razem P51
                if (!poz.P_49Specified && !poz.P_50Specified && poz.P_52 == null)
                    poz.P_51Specified = false;
                else
                {
                    // The same clamped difference pattern as P_42, using P_49 minus P_50, with
                    // P_52 also able to switch the flag on.
                    decimal p_51 = Math.Max(p_49 - p_50, 0);

                    poz.P_51Specified = true;
                    poz.P_51 = p_51;
                }

                //P53
                decimal p_53 = p_25 + p_29 + p_31 + p_34 + p_37 + p_40 + p_44 + p_47 + p_49;
                // Sums the raw input values, not the clamped subtotals above, so a negative
                // difference within one pair still lowers P_53.
                poz.P_53 = p_53;

                //P54
                decimal p_54 = p_26 + p_30 + p_41 + p_48 + p_50;
                poz.P_54 = p_54;
                // P_54 is always flagged, even when every input is 0.
                poz.P_54Specified = true;

                //P55
                decimal p_55 = Math.Max(p_53 - p_54, 0);
                // Clamped at zero: with P_53 500 and P_54 800, P_55 is 0.
                poz.P_55 = p_55;

                //P62
                decimal p_56 = p_28 + p_33 + p_36 + p_39 + p_43 + p_46 + p_52;
                // Sum of the seven integer-string fields, truncated to an integer string.
                poz.P_56 = ((int)p_56).ToString();

                // Not clamped, so deductions larger than P_55 give a negative P_62. Rounding is
                // half away from zero: 1000.50 gives 1001.
                decimal p_62 = Math.Round((p_55 - p_57 - p_59 - p_61), MidpointRounding.AwayFromZero);
                poz.P_62 = ((int)p_62).ToString();

                //P65
                decimal p_65 = p_63 + p_64;
                poz.P_65 = p_65;

                // Unlike P_62, clamped at zero after rounding: 300 minus 450.5 rounds to -151 and
                // becomes 0.
                decimal p_71 = Math.Max(Math.Round(p_65 - p_68 - p_70, MidpointRounding.AwayFromZero), 0);
                poz.P_71 = ((int)p_71).ToString();

                //P72-P73
                decimal p_72 = p_71 - p_56;
                decimal p_73 = p_56 - p_71;

                // P_72 and P_73 fill the same choice slot: P_71 500 with P_56 300 writes P_72 =
                // 200, while P_71 300 with P_56 500 writes P_73 = 200. A tie writes P_72 = 0.
                if (p_72 >= 0)
                {
                    poz.ItemElementName = ItemChoiceType1.P_72;
                    poz.Item = ((int)p_72).ToString();
                }
                else
                {
                    poz.ItemElementName = ItemChoiceType1.P_73;
                    poz.Item = ((int)p_73).ToString();
                }

            }
        }

    }
}
