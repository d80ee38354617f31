/*
 * Turns a flat map of form-field codes and string values into a Deklaracja object graph and
 * serializes it to XML; it can also recompute the derived totals of an existing XML declaration.
 * Construct stores the map in a field. It then builds the header, the two subject sections and the
 * detail positions through private builders, all of which read values via GetValue. When the
 * header's CelZlozenia is 2 it adds an attachment, and it runs the summing step last so that
 * computed totals override the values typed into the map. The public SumUpFields overload
 * round-trips XML through the same XmlCreator and uses only the summing step, so it never needs
 * the field map.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace eDeklaracje.TaxDeclarationForms.Pit8C_7 {
    using eDeklaracje.TaxDeclarationFormContracts;
    using System.Xml;

    /// <summary>
    /// Builds one PIT-8C declaration per Construct call. The field map is held in instance state
    /// between that call and its builders, so overlapping calls on one instance would share the
    /// same map.
    /// </summary>
    internal class DeclarationConstructor {

        #region Constructors

        /// <summary>
        /// Constructor for DeclarationConstructor class
        /// </summary>
        /// <param name="formType">The type of tax declaration form</param>
        public DeclarationConstructor(ITaxDeclarationFormType formType) {
            // The converter is created once from the form type and turns raw string field values
            // into the typed values each builder asks for.
            this.valueConverter = new ValueDataTypeConverter(formType);
            this.xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Constructors Pit-8C schema object based on form fields
        /// </summary>
        /// <param name="taxDeclarationFields">Tax declaration fields</param>
        /// <returns>XmlDocument for Pit-8C form</returns>
        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields) {
            // Must be assigned before any builder runs, since every GetValue call reads this map.
            this.taxDeclarationFields = taxDeclarationFields;
            Deklaracja declaration = new Deklaracja();
            // Naglowek is built first because the attachment check below reads its CelZlozenia
            // value.
            declaration.Naglowek = this.Naglowek();
            declaration.Podmiot1 = this.Podmiot1();
            declaration.Podmiot2 = this.Podmiot2();
            declaration.PozycjeSzczegolowe = this.PozycjeSzczegolowe();
            // CelZlozenia falls back to 0 when the P006 value does not fit in an sbyte, so only a
            // converted value of exactly 2 adds the attachment.
            if(declaration.Naglowek.CelZlozenia.Value == 2) {
                declaration.Zalaczniki = new DeklaracjaZalaczniki();
                declaration.Zalaczniki.Zalacznik_ORDZU = this.WypelnijOrdZu();
            }
            // Runs after all sections are filled, so the derived P_30, P_33, P_45, P_46 and P_47
            // or P_48 replace whatever the field map supplied for them.
            this.SumUpFields(declaration);
            return this.xmlCreator.Create(declaration);
        }

        /// <summary>
        /// Sums up fields of the provided xml declaration
        /// </summary>
        /// <param name="xmlDeclaration">Xml declaration</param>
        /// <returns>Xml doucment with summed up fields</returns>
        public XmlDocument SumUpFields(XmlDocument xmlDeclaration) {
            // Only xmlCreator is used here, so this works on a fresh instance without a prior
            // Construct call: the document is read into an object, the totals are recomputed, and
            // the object is written back.
            Deklaracja declaration = this.xmlCreator.Create(xmlDeclaration);
            this.SumUpFields(declaration);
            return this.xmlCreator.Create(declaration);
        }

        #endregion

        #region Private methods

        /// <summary>
        /// A missing key leaves fieldValue null, and that null is handed to the converter together
        /// with the field name; the caller gets whatever the converter returns for it.
        /// </summary>
        private T GetValue<T>(string fieldName) {
            string fieldValue = null;
            this.taxDeclarationFields.TryGetValue(fieldName, out fieldValue);
            return this.valueConverter.GetValue<T>(fieldName, fieldValue);
        }

        /// <summary>
        /// Same lookup as above, but the converter also receives the caller's fallback, such as
        /// "PL" for P014 or 1 for P006 and P007.
        /// </summary>
        private T GetValue<T>(string fieldName, T defaultValue) {
            string fieldValue = null;
            this.taxDeclarationFields.TryGetValue(fieldName, out fieldValue);
            return this.valueConverter.GetValue<T>(fieldName, fieldValue, defaultValue);
        }

        /// <summary>
        /// Initializing Naglowek node based on form fields
        /// </summary>
        /// <returns>Initialized node</returns>
        private TNaglowek Naglowek() {
            TNaglowek naglowek = new TNaglowek();
            naglowek.KodFormularza = KodFormularza();
            // Fixed at 7, the same variant that the kodSystemowy attribute set by KodFormularza
            // names.
            naglowek.WariantFormularza = 7;
            // P004 falls back to the current year and is then stored as text for the gYear
            // element.
            naglowek.Rok = this.GetValue<int>("P004", System.DateTime.Now.Year).ToString();
            string taxOfficeCode = this.GetValue<string>("P005", "");
            try {
                // The code is matched against TKodUS names with an "Item" prefix, so "1234"
                // becomes "Item1234" before parsing; a code that already has the prefix is left as
                // is.
                if(!taxOfficeCode.StartsWith("Item")) {
                    taxOfficeCode = "Item" + taxOfficeCode;
                }
                // Any failure here, including an empty or unknown code, is swallowed, and
                // KodUrzedu keeps the enum's default value.
                naglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), taxOfficeCode);
            } catch {
                //Value must already be missing. Do nothing.
            }
            naglowek.CelZlozenia = this.CelZlozenia();
            return naglowek;
        }

        /// <summary>
        /// Initializing Podmiot1 node based on form fields
        /// </summary>
        /// <returns>Initialized node</returns>
        private DeklaracjaPodmiot1 Podmiot1() {
            DeklaracjaPodmiot1 podmiot = new DeklaracjaPodmiot1();
            // P007 defaults to 1. A value of 1 picks the IdentyfikatorOsobyNiefizycznej builder, 2
            // picks IdentyfikatorOsobyFizycznej, and any other value leaves Item null.
            int podmiotType = this.GetValue<int>("P007", 1);
            if(podmiotType == 1) {
                podmiot.Item = this.IdentyfikatorOsobyNiefizycznej();
            } else if(podmiotType == 2) {
                podmiot.Item = this.IdentyfikatorOsobyFizycznej();
            }
            return podmiot;
        }

        /// <summary>
        /// Initializing Podmiot2 node based on form fields
        /// </summary>
        /// <returns>Initialized node</returns>
        private DeklaracjaPodmiot2 Podmiot2() {
            DeklaracjaPodmiot2 podmiot2 = new DeklaracjaPodmiot2() {
                OsobaFizyczna = this.IdentyfikatorOsobyFizycznejPodatnik()
            };
            TOsobaFizyczna1AdresZamieszkania adresZamieszkania = new TOsobaFizyczna1AdresZamieszkania();
            // P014 defaults to "PL". Values starting with "PL" or containing "POLSKA" take the
            // Polish address path, so "DE" goes to the foreign one. Both checks are
            // case-sensitive, so "pl" also goes foreign.
            string kodKraju = this.GetValue<string>("P014", "PL");
            if(kodKraju.StartsWith("PL") || kodKraju.Contains("POLSKA")) {
                adresZamieszkania.Item = this.AdresPolskiPodatnik();
            } else {
                adresZamieszkania.Item = this.AdresZagranicznyPodatnik();
            }
            podmiot2.AdresZamieszkania = adresZamieszkania;
            return podmiot2;
        }

        /// <summary>
        /// Initializing PozycjeSzczegolowe node based on form fields
        /// </summary>
        /// <returns>Initialized node</returns>
        private PozycjeSzczegolowe PozycjeSzczegolowe() {
            PozycjeSzczegolowe ps = new PozycjeSzczegolowe();
            // Text positions are copied as returned. Each decimal position below is read as
            // nullable with a null fallback, and its Specified flag follows HasValue, so
            // XmlSerializer writes the element only when a value was given.
            ps.P_24 = this.GetValue<string>("P024");
            Nullable<decimal> fieldValue = this.GetValue<Nullable<decimal>>("P025", null);
            if(fieldValue.HasValue) {
                ps.P_25 = fieldValue.Value;
            }
            ps.P_25Specified = fieldValue.HasValue;
            ps.P_26 = this.GetValue<string>("P026");
            fieldValue = this.GetValue<Nullable<decimal>>("P027", null);
            if(fieldValue.HasValue) {
                ps.P_27 = fieldValue.Value;
            }
            ps.P_27Specified = fieldValue.HasValue;
            ps.P_28 = this.GetValue<string>("P028");
            fieldValue = this.GetValue<Nullable<decimal>>("P029", null);
            if(fieldValue.HasValue) {
                ps.P_29 = fieldValue.Value;
            }
            ps.P_29Specified = fieldValue.HasValue;
            // SumUpFields later either overwrites P_30 or clears its flag, so this typed value
            // never reaches the XML; the same holds for P033, P045 and P046.
            fieldValue = this.GetValue<Nullable<decimal>>("P030", null);
            if(fieldValue.HasValue) {
                ps.P_30 = fieldValue.Value;
            }
            ps.P_30Specified = fieldValue.HasValue;
            fieldValue = this.GetValue<Nullable<decimal>>("P031", null);
            if(fieldValue.HasValue) {
                ps.P_31 = fieldValue.Value;
            }
            ps.P_31Specified = fieldValue.HasValue;
            fieldValue = this.GetValue<Nullable<decimal>>("P032", null);
            if(fieldValue.HasValue) {
                ps.P_32 = fieldValue.Value;
            }
            ps.P_32Specified = fieldValue.HasValue;
            fieldValue = this.GetValue<Nullable<decimal>>("P033", null);
            if(fieldValue.HasValue) {
                ps.P_33 = fieldValue.Value;
            }
            ps.P_33Specified = fieldValue.HasValue;
            // P034 is read as an integer and stored as its decimal text, so 3 becomes "3"; a
            // missing value leaves P_34 unset.
            Nullable<int> intFieldValue = this.GetValue<Nullable<int>>("P034", null);
            if(intFieldValue.HasValue) { 
                ps.P_34 = intFieldValue.Value.ToString();
            }
            fieldValue = this.GetValue<Nullable<decimal>>("P035", null);
            if(fieldValue.HasValue) {
                ps.P_35 = fieldValue.Value;
            }
            ps.P_35Specified = fieldValue.HasValue;
            fieldValue = this.GetValue<Nullable<decimal>>("P036", null);
            if(fieldValue.HasValue) {
                ps.P_36 = fieldValue.Value;
            }
            ps.P_36Specified = fieldValue.HasValue;
            fieldValue = this.GetValue<Nullable<decimal>>("P037", null);
            if(fieldValue.HasValue) {
                ps.P_37 = fieldValue.Value;
            }
            ps.P_37Specified = fieldValue.HasValue;
            fieldValue = this.GetValue<Nullable<decimal>>("P038", null);
            if(fieldValue.HasValue) {
                ps.P_38 = fieldValue.Value;
            }
            ps.P_38Specified = fieldValue.HasValue;
            fieldValue = this.GetValue<Nullable<decimal>>("P039", null);
            if(fieldValue.HasValue) {
                ps.P_39 = fieldValue.Value;
            }
            ps.P_39Specified = fieldValue.HasValue;
            fieldValue = this.GetValue<Nullable<decimal>>("P040", null);
            if(fieldValue.HasValue) {
                ps.P_40 = fieldValue.Value;
            }
            ps.P_40Specified = fieldValue.HasValue;
            fieldValue = this.GetValue<Nullable<decimal>>("P041", null);
            if(fieldValue.HasValue) {
                ps.P_41 = fieldValue.Value;
            }
            ps.P_41Specified = fieldValue.HasValue;
            fieldValue = this.GetValue<Nullable<decimal>>("P042", null);
            if(fieldValue.HasValue) {
                ps.P_42 = fieldValue.Value;
            }
            ps.P_42Specified = fieldValue.HasValue;
            fieldValue = this.GetValue<Nullable<decimal>>("P043", null);
            if(fieldValue.HasValue) {
                ps.P_43 = fieldValue.Value;
            }
            ps.P_43Specified = fieldValue.HasValue;
            fieldValue = this.GetValue<Nullable<decimal>>("P044", null);
            if(fieldValue.HasValue) {
                ps.P_44 = fieldValue.Value;
            }
            ps.P_44Specified = fieldValue.HasValue;
            fieldValue = this.GetValue<Nullable<decimal>>("P045", null);
            if(fieldValue.HasValue) {
                ps.P_45 = fieldValue.Value;
            }
            fieldValue = this.GetValue<Nullable<decimal>>("P046", null);
            if(fieldValue.HasValue) {
                ps.P_46 = fieldValue.Value;
            }
            ps.P_46Specified = fieldValue.HasValue;
            fieldValue = this.GetValue<Nullable<decimal>>("P049", null);
            if(fieldValue.HasValue) {
                ps.P_49 = fieldValue.Value;
            }
            ps.P_49Specified = fieldValue.HasValue;
            return ps;
        }

        /// <summary>
        /// Initializing AdresPolski node based on form fields
        /// </summary>
        /// <returns>Initialized node</returns>
        private TAdresPolski AdresPolskiPodatnik() {
            // Maps P015 to P023 in order. KodKraju is set to PL by the TAdresPolski constructor,
            // not taken from P014.
            return new TAdresPolski() {
                Wojewodztwo = this.GetValue<string>("P015"),
                Powiat = this.GetValue<string>("P016"),
                Gmina = this.GetValue<string>("P017"),
                Ulica = this.GetValue<string>("P018"),
                NrDomu = this.GetValue<string>("P019"),
                NrLokalu = this.GetValue<string>("P020"),
                Miejscowosc = this.GetValue<string>("P021"),
                KodPocztowy = this.GetValue<string>("P022"),
                Poczta = this.GetValue<string>("P023")
            };
        }

        /// <summary>
        /// Initializing AdresZagraniczny node based on form fields
        /// </summary>
        /// <returns>Initialized node</returns>
        private TAdresZagraniczny AdresZagranicznyPodatnik() {
            TAdresZagraniczny adres = new TAdresZagraniczny();
            // P014 is read here without a fallback, and the foreign path shares P018 to P022 with
            // the Polish one.
            string kodKraju = this.GetValue<string>("P014");
            try {
                // Enum.Parse matches member names case-sensitively; an unknown or missing code is
                // swallowed, and KodKraju keeps its default value.
                adres.KodKraju = (TKodKraju)Enum.Parse(typeof(TKodKraju), kodKraju);
            } catch {
            }
            adres.Ulica = this.GetValue<string>("P018");
            adres.NrDomu = this.GetValue<string>("P019");
            adres.NrLokalu = this.GetValue<string>("P020");
            adres.Miejscowosc = this.GetValue<string>("P021");
            adres.KodPocztowy = this.GetValue<string>("P022");
            return adres;
        }

        private TIdentyfikatorOsobyFizycznej2 IdentyfikatorOsobyFizycznej() {
            // Used when P007 is 2. It reads P001 and the P009_ fields, while the taxpayer builder
            // below reads P010 to P013.
            return new TIdentyfikatorOsobyFizycznej2() {
                NIP = this.GetValue<string>("P001"),
                Nazwisko = this.GetValue<string>("P009_1"),
                ImiePierwsze = this.GetValue<string>("P009_2"),
                DataUrodzenia = this.GetValue<DateTime>("P009_3")
            };
        }

        /// <summary>
        /// Initializing IdentyfikatorOsobyFizycznejPodatnik node based on form fields
        /// </summary>
        /// <returns>Initialized node</returns>
        private TIdentyfikatorOsobyFizycznej1 IdentyfikatorOsobyFizycznejPodatnik() {
            TIdentyfikatorOsobyFizycznej1 osobaFizyczna = new TIdentyfikatorOsobyFizycznej1();
            // A P010 of exactly 11 characters is tagged PESEL and any other length NIP, so
            // "12345678901" gives PESEL and "1234567890" gives NIP. When P010 is missing, both
            // Item and ItemElementName stay unset.
            string identifierValue = GetValue<string>("P010");
            if(identifierValue != null) {
                if(identifierValue.Length == 11) {
                    osobaFizyczna.ItemElementName = ItemChoiceType.PESEL;
                } else {
                    osobaFizyczna.ItemElementName = ItemChoiceType.NIP;
                }
                osobaFizyczna.Item = identifierValue;
            }
            osobaFizyczna.Nazwisko = this.GetValue<string>("P011");
            osobaFizyczna.ImiePierwsze = this.GetValue<string>("P012");
            osobaFizyczna.DataUrodzenia = this.GetValue<DateTime>("P013");
            return osobaFizyczna;
        }

        /// <summary>
        /// Initializing IdentyfikatorOsobyNiefizycznej node based on form fields
        /// </summary>
        /// <returns>Initialized node</returns>
        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej() {
            TIdentyfikatorOsobyNiefizycznej osobaNiefizyczna = new TIdentyfikatorOsobyNiefizycznej();
            osobaNiefizyczna.NIP = this.GetValue<string>("P001");
            osobaNiefizyczna.PelnaNazwa = this.GetValue<string>("P008");
            // A non-empty P008_1 replaces the P008 name; an empty or missing one keeps P008.
            string companyName = this.GetValue<string>("P008_1");
            if(!String.IsNullOrEmpty(companyName)) {
                osobaNiefizyczna.PelnaNazwa = companyName;
            }
            string regon = this.GetValue<string>("P008_2");
            if(!String.IsNullOrEmpty(regon)) {
                // Dashes are removed, so "123-456-789" becomes "123456789"; null or empty values
                // pass through unchanged.
                regon = regon.Replace("-", "");
            }
            osobaNiefizyczna.REGON = regon;
            return osobaNiefizyczna;
        }

        /// <summary>
        /// Initializing CelZlozenia node based on form fields
        /// </summary>
        /// <returns>Initialized node</returns>
        private TNaglowekCelZlozenia CelZlozenia() {
            TNaglowekCelZlozenia celZlozenia = new TNaglowekCelZlozenia();
            // P006 defaults to 1. Convert.ToSByte throws OverflowException outside -128 to 127,
            // for example on 300, and the catch leaves Value at the sbyte default of 0.
            int value = this.GetValue<int>("P006", 1);
            try {
                celZlozenia.Value = Convert.ToSByte(value);
            } catch {
                //Value must already be missing. Do nothing value is already 0
            }
            return celZlozenia;
        }

        /// <summary>
        /// Initializing KodFormularza node based on form fields
        /// </summary>
        /// <returns>Initialized node</returns>
        private TNaglowekKodFormularza KodFormularza() {
            // The TNaglowekKodFormularza constructor fills the fixed kodSystemowy, kodPodatku,
            // rodzajZobowiazania and wersjaSchemy attributes; nothing is read from the fields.
            return new TNaglowekKodFormularza();
        }

        /// <summary>
        /// Sums up fields based on fields provided in the declaration object
        /// </summary>
        /// <param name="declaration"></param>
        private void SumUpFields(Deklaracja declaration) {
            // When there is no PozycjeSzczegolowe, the declaration is left unchanged.
            PozycjeSzczegolowe ps = declaration.PozycjeSzczegolowe;
            if(ps != null) {
                // All inputs are captured from their Specified flags before any total is written,
                // so an unspecified position counts as missing rather than as whatever stale value
                // it holds.
                decimal? f25 = ps.P_25Specified ? new decimal?(ps.P_25) : null;
                decimal? f27 = ps.P_27Specified ? new decimal?(ps.P_27) : null;
                decimal? f29 = ps.P_29Specified ? new decimal?(ps.P_29) : null;
                decimal? f31 = ps.P_31Specified ? new decimal?(ps.P_31) : null;
                decimal? f32 = ps.P_32Specified ? new decimal?(ps.P_32) : null;
                decimal? f35 = ps.P_35Specified ? new decimal?(ps.P_35) : null;
                decimal? f36 = ps.P_36Specified ? new decimal?(ps.P_36) : null;
                decimal? f37 = ps.P_37Specified ? new decimal?(ps.P_37) : null;
                decimal? f38 = ps.P_38Specified ? new decimal?(ps.P_38) : null;
                decimal? f39 = ps.P_39Specified ? new decimal?(ps.P_39) : null;
                decimal? f40 = ps.P_40Specified ? new decimal?(ps.P_40) : null;
                decimal? f41 = ps.P_41Specified ? new decimal?(ps.P_41) : null;
                decimal? f42 = ps.P_42Specified ? new decimal?(ps.P_42) : null;
                decimal? f43 = ps.P_43Specified ? new decimal?(ps.P_43) : null;
                decimal? f44 = ps.P_44Specified ? new decimal?(ps.P_44) : null;

                decimal? f30 = null;
                // P_30 is the sum of P_25, P_27 and P_29 floored at 0, computed only when at least
                // one of them is given: 100, -30 and a missing value give 70. With none given, the
                // flag is cleared.
                if(f25.HasValue || f27.HasValue || f29.HasValue) {
                    f30 = Math.Max(0, f25.GetValueOrDefault(0) + f27.GetValueOrDefault(0) + f29.GetValueOrDefault(0));
                    ps.P_30 = f30.Value;
                    ps.P_30Specified = true;
                } else {
                    ps.P_30Specified = false;
                }

                decimal? f33 = null;
                if(f31.HasValue || f32.HasValue) {
                    // P_33 is P_31 minus P_32 floored at 0: 50 and 80 give 0, while 80 and 50 give
                    // 30.
                    f33 = Math.Max(0, f31.GetValueOrDefault(0) - f32.GetValueOrDefault(0));
                    ps.P_33 = f33.Value;
                    ps.P_33Specified = true;
                } else {
                    ps.P_33Specified = false;
                }

                // P_45 always gets a value: the odd positions P_35 to P_43 summed and floored at
                // 0, or 0 when none is given.
                decimal f45 = 0;
                if(f35.HasValue || f37.HasValue || f39.HasValue || f41.HasValue || f43.HasValue) {
                    f45 = Math.Max(0, f35.GetValueOrDefault(0) + f37.GetValueOrDefault(0) + f39.GetValueOrDefault(0) + f41.GetValueOrDefault(0) + f43.GetValueOrDefault(0));
                }
                ps.P_45 = f45;

                decimal? f46 = null;
                // P_46 sums the even positions P_36 to P_44 the same way, but is left unspecified
                // when none is given.
                if(f36.HasValue || f38.HasValue || f40.HasValue || f42.HasValue || f44.HasValue) {
                    f46 = Math.Max(0, f36.GetValueOrDefault(0) + f38.GetValueOrDefault(0) + f40.GetValueOrDefault(0) + f42.GetValueOrDefault(0) + f44.GetValueOrDefault(0));
                    ps.P_46 = f46.Value;
                    ps.P_46Specified = true;
                } else {
                    ps.P_46Specified = false;
                }

                // A missing P_46 counts as 0, and since P_45 is never negative the first branch
                // then always wins. With P_45 at 120 and P_46 at 200, the second branch sets P_48
                // to 80; with 200 and 120, the first sets P_47 to 80. Only one of the two is
                // written, selected through ItemElementName.
                if(f45 >= f46.GetValueOrDefault(0)) {
                    decimal? f47 = f45 - f46.GetValueOrDefault(0);
                    decimal? f48 = null;
                    ps.ItemElementName = ItemChoiceType1.P_47;
                    ps.Item = f47.Value;
                } else {
                    decimal? f47 = null;
                    decimal? f48 = f46.GetValueOrDefault(0) - f45;
                    ps.ItemElementName = ItemChoiceType1.P_48;
                    ps.Item = f48.Value;
                }
            }
        }

        /// <summary>
        /// Initializing OrdZu node based on form fields
        /// </summary>
        /// <returns>Initialized node</returns>
        private Zalacznik_ORDZU WypelnijOrdZu() {
            // The attachment reads no form fields; it carries only its header and an empty P_13
            // position.
            Zalacznik_ORDZU ordZu = new Zalacznik_ORDZU();
            ordZu.Naglowek = this.NaglowekORDZU();
            ordZu.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
            ordZu.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();
            return ordZu;
        }

        /// <summary>
        /// Initializing NaglowekORDZU node based on form fields
        /// </summary>
        /// <returns>Initialized node</returns>
        private TNaglowek_ORDZU NaglowekORDZU() {
            // The TNaglowek_ORDZUKodFormularza constructor sets kodSystemowy to "ORD-ZU (2)" and
            // wersjaSchemy to "2-0E", and the variant is fixed at 2.
            return new TNaglowek_ORDZU() {
                KodFormularza = new TNaglowek_ORDZUKodFormularza(),
                WariantFormularza = 2
            };
        }

        #endregion

        #region Private fields

        /// <summary>
        /// Used to convert the value from string to different data types.
        /// </summary>
        private ValueDataTypeConverter valueConverter;

        /// <summary>
        /// The tax declaration fields
        /// </summary>
        private Dictionary<string, string> taxDeclarationFields;

        /// <summary>
        /// Used to create new Xml Document and to convert xml document to object
        /// </summary>
        private XmlCreator<Deklaracja> xmlCreator;
        #endregion
    }
}
