/*
 * Turns a dictionary of declaration field values, keyed by identifiers such as "P010", into a
 * Deklaracja object graph and serializes it to an XmlDocument through XmlCreator. Construct stores
 * the dictionary in a field that every GetValue call reads. It then fills the header, taxpayer and
 * detail sections in that order, adds an ORD-ZU attachment when the purpose code is 2, and finally
 * recomputes the derived totals. The public SumUpFields overload runs only that last step on an
 * existing XML document: it deserializes, recomputes and serializes again. Text values reach typed
 * properties through ValueDataTypeConverter, and the header classes' constructors supply the fixed
 * form-code attributes.
 */
namespace eDeklaracje.TaxDeclarationForms.Vat7_14.Wersja2014 {
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using eDeklaracje.TaxDeclarationFormContracts;

    /// <summary>
    /// Tworzy poprawne dokumenty XML deklaracji na podstawie zdefiniowanego schematu
    /// w klasach do serializacji/deserializacji XML XmlCreator.
    /// </summary>
    internal class DeclarationConstructor {
        /// <summary>
        /// Konwerter wartość -> tekst pola deklaracji/załącznika.
        /// </summary>
        private ValueDataTypeConverter valueConverter;

        /// <summary>
        /// Dane z wypelnionej deklaracji. Klucz to identyfikator pola deklaracji.
        /// </summary>
        private Dictionary<string, string> taxDeclarationFields;

        /// <summary>
        /// Obiekt tworzący z obiektu deklaracji plik XML.
        /// </summary>
        private XmlCreator<Deklaracja> xmlCreator;

        /// <summary>
        /// Inicjalizuje konstruktor, tworzy obiekty zależności.
        /// </summary>
        /// <param name="formType">Typ formularza deklaracji</param>
        public DeclarationConstructor(ITaxDeclarationFormType formType) {
            // The converter is tied to the form type, so one constructor instance converts field
            // text only for the form type it was built with.
            valueConverter = new ValueDataTypeConverter(formType);
            xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        /// <summary>
        /// Tworzy dokument XML na podstawie wartości pól deklaracji podanych w argumencie.
        /// </summary>
        /// <param name="taxDeclarationFields">Wartości pól deklaracji</param>
        /// <returns>Zawartość pliku XML deklaracji</returns>
        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields) {
            // Storing the dictionary here must come first, because every helper below reads fields
            // through GetValue, which looks them up in this field. A later Construct call replaces
            // it, so an instance builds one declaration at a time.
            this.taxDeclarationFields = taxDeclarationFields;
            Deklaracja declaration = new Deklaracja();
            // The header is filled before anything else, because the purpose code it holds decides
            // below whether the attachment is added.
            declaration.Naglowek = this.Naglowek();
            declaration.Podmiot1 = this.Podmiot1();
            declaration.PozycjeSzczegolowe = this.PozycjeSzczegolowe();

            // Only purpose code 2 gets an ORD-ZU attachment; for 1 or any other value Zalaczniki
            // stays null and is left out of the XML. If P007 could not be converted, CelZlozenia
            // keeps the value of a freshly created object.
            if (declaration.Naglowek.CelZlozenia.Value == 2) {
                declaration.Zalaczniki = new DeklaracjaZalaczniki();
                declaration.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();
            }

            // Totals are computed after PozycjeSzczegolowe is filled, and they overwrite P_35,
            // P_36, P_45, P_48, P_50, P_51 and P_55. Values supplied under those keys in the
            // dictionary therefore never reach the output.
            SumUpFields(declaration);

            // The finished object graph is serialized in one step; nothing is written to XML
            // before all sections and totals are set.
            return xmlCreator.Create(declaration);
        }

        /// <summary>
        /// Metoda na podstawie wcześniej załadowanego dokumentu deklaracji oblicza sumy pól. 
        /// W pierwszej kolejności jest potrzebna do określenia wartości pol "Obliczone automatycznie".
        /// </summary>
        /// <param name="xmlDeclaration">Dokument XML deklaracji</param>
        /// <returns>Dokument XML deklaracji bez niezbędnej walidacji</returns>
        public XmlDocument SumUpFields(XmlDocument xmlDeclaration) {
            // Deserializes the incoming document back into the object graph, so the totals come
            // from the XML contents and not from the stored dictionary, which this path never
            // reads.
            Deklaracja declaration = xmlCreator.Create(xmlDeclaration);
            // A document without a PozycjeSzczegolowe element passes through with no totals
            // changed.
            SumUpFields(declaration);
            // Serializes again, so the caller gets a new document; the argument itself is not
            // edited.
            return xmlCreator.Create(declaration);
        }

        /// <summary>
        /// Pobiera wartość pola deklaracji skonwertowaną do wymaganego typu.
        /// </summary>
        /// <typeparam name="T">Typ do jakiego ma być skonwertowana wartość</typeparam>
        /// <param name="fieldName">Identyfikator pola deklaracji</param>
        /// <returns>Wartosć pola skonwertowaną do wymaganego typu</returns>
        private T GetValue<T>(string fieldName) {
            string valueText = null;
            // TryGetValue sets valueText to null for a missing key, so an absent field and a field
            // stored as null reach the converter the same way. The dictionary field is set only by
            // Construct, so calling this before Construct throws NullReferenceException.
            taxDeclarationFields.TryGetValue(fieldName, out valueText);

            // All text-to-type conversion rules live in the converter, which also receives the
            // field identifier.
            return valueConverter.GetValue<T>(fieldName, valueText);
        }

        /// <summary>
        /// Pobiera wartość pola deklaracji skonwertowaną do wymaganego typu.
        /// </summary>
        /// <typeparam name="T">Typ do jakiego ma być skonwertowana wartość</typeparam>
        /// <param name="fieldName">Identyfikator pola deklaracji</param>
        /// <param name="defaultValue">Domyślna wartość pola</param>
        /// <returns>Wartosć pola skonwertowaną do wymaganego typu</returns>
        private T GetValue<T>(string fieldName, T defaultValue) {
            string valueText = null;
            taxDeclarationFields.TryGetValue(fieldName, out valueText);

            // The default is handed on to the converter together with the text, and the converter
            // decides when the default takes its place.
            return valueConverter.GetValue<T>(fieldName, valueText, defaultValue);
        }

        /// <summary>
        /// Wypełnia nagłówek deklaracji.
        /// </summary>
        private TNaglowek Naglowek() {
            TNaglowek header = new TNaglowek();

            // The form-code attributes (system code, tax code, liability type, schema version)
            // come from the TNaglowekKodFormularza constructor, so nothing here reads them from
            // the dictionary.
            header.KodFormularza = KodFormularza();

            // The form variant is fixed at 14 and is not taken from the input fields.
            header.WariantFormularza = 14;
            header.CelZlozenia = CelZlozenia();
            // The month defaults to the previous month, so in January it is 12 of the previous
            // year.
            header.Miesiac = Convert.ToSByte(this.GetValue("P004", DateTime.Now.AddMonths(-1).Month));
            // The year defaults to the year of that month and is written as a string because the
            // element has the gYear type.
            header.Rok = this.GetValue("P005", DateTime.Now.AddMonths(-1).Year).ToString();

            // An empty string is the default, so the lookup always yields a string and StartsWith
            // cannot be called on null.
            string kodUrzedu = this.GetValue("P006", "");
            try {
                // The generated TKodUS enum names start with "Item", so a plain code such as
                // "1234" becomes "Item1234" before parsing. A value that already carries the
                // prefix is used unchanged.
                if (!kodUrzedu.StartsWith("Item")) {
                    kodUrzedu = "Item" + kodUrzedu;
                }
                // Enum.Parse is case-sensitive and throws for a name that is not a member; the
                // empty catch then leaves KodUrzedu at its default enum value instead of failing
                // the whole declaration.
                header.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), kodUrzedu);
            } catch { }

            return header;
        }

        /// <summary>
        /// Wypełnia dane podatnika.
        /// </summary>
        private DeklaracjaPodmiot1 Podmiot1() {
            DeklaracjaPodmiot1 obligedPerson = new DeklaracjaPodmiot1();

            // P008 selects the kind of taxpayer and defaults to 1. Value 1 fills the non-physical
            // identifier, 2 the physical one, and any other number leaves Item null.
            int obligedPersonType = this.GetValue("P008", 1);
            if (obligedPersonType == 1) {
                obligedPerson.Item = IdentyfikatorOsobyNiefizycznej();
            } else if (obligedPersonType == 2) {
                obligedPerson.Item = IdentyfikatorOsobyFizycznej();
            }

            return obligedPerson;
        }

        /// <summary>
        /// Wypełnia dane dotyczące pozycji szczegółowych deklaracji.
        /// </summary>
        private PozycjeSzczegolowe PozycjeSzczegolowe() {
            PozycjeSzczegolowe details = new PozycjeSzczegolowe();
            decimal? value;
            // Each amount field is read as a nullable decimal with a null default, so a missing
            // field can be told apart from a zero amount.
            value = this.GetValue<decimal?>("P010", null);
            // The amount is rounded to whole units, halves away from zero, so 123.99 is written
            // as "124" and -5.7 as "-6". A
            // value outside the int range throws OverflowException. A missing or empty field
            // leaves the element null.
            if (value.HasValue) details.P_10 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            value = this.GetValue<decimal?>("P011", null);
            if (value.HasValue) details.P_11 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            value = this.GetValue<decimal?>("P012", null);
            if (value.HasValue) details.P_12 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            value = this.GetValue<decimal?>("P013", null);
            if (value.HasValue) details.P_13 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            value = this.GetValue<decimal?>("P014", null);
            if (value.HasValue) details.P_14 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            value = this.GetValue<decimal?>("P015", null);
            if (value.HasValue) details.P_15 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            value = this.GetValue<decimal?>("P016", null);
            if (value.HasValue) details.P_16 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            value = this.GetValue<decimal?>("P017", null);
            if (value.HasValue) details.P_17 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            value = this.GetValue<decimal?>("P018", null);
            if (value.HasValue) details.P_18 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            value = this.GetValue<decimal?>("P019", null);
            if (value.HasValue) details.P_19 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            value = this.GetValue<decimal?>("P020", null);
            if (value.HasValue) details.P_20 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            value = this.GetValue<decimal?>("P021", null);
            if (value.HasValue) details.P_21 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            value = this.GetValue<decimal?>("P022", null);
            if (value.HasValue) details.P_22 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            value = this.GetValue<decimal?>("P023", null);
            if (value.HasValue) details.P_23 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            value = this.GetValue<decimal?>("P024", null);
            if (value.HasValue) details.P_24 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            value = this.GetValue<decimal?>("P025", null);
            if (value.HasValue) details.P_25 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            value = this.GetValue<decimal?>("P026", null);
            if (value.HasValue) details.P_26 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            value = this.GetValue<decimal?>("P027", null);
            if (value.HasValue) details.P_27 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            value = this.GetValue<decimal?>("P028", null);
            if (value.HasValue) details.P_28 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            value = this.GetValue<decimal?>("P029", null);
            if (value.HasValue) details.P_29 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            value = this.GetValue<decimal?>("P030", null);
            if (value.HasValue) details.P_30 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            value = this.GetValue<decimal?>("P031", null);
            if (value.HasValue) details.P_31 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            value = this.GetValue<decimal?>("P032", null);
            if (value.HasValue) details.P_32 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            value = this.GetValue<decimal?>("P033", null);
            if (value.HasValue) details.P_33 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            value = this.GetValue<decimal?>("P034", null);
            if (value.HasValue) details.P_34 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            value = this.GetValue<decimal?>("P035", null);
            if (value.HasValue) details.P_35 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            value = this.GetValue<decimal?>("P036", null);
            if (value.HasValue) details.P_36 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            value = this.GetValue<decimal?>("P037", null);
            if (value.HasValue) details.P_37 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            value = this.GetValue<decimal?>("P038", null);
            if (value.HasValue) details.P_38 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            value = this.GetValue<decimal?>("P039", null);
            if (value.HasValue) details.P_39 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            value = this.GetValue<decimal?>("P040", null);
            if (value.HasValue) details.P_40 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            value = this.GetValue<decimal?>("P041", null);
            if (value.HasValue) details.P_41 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            value = this.GetValue<decimal?>("P042", null);
            if (value.HasValue) details.P_42 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            value = this.GetValue<decimal?>("P043", null);
            if (value.HasValue) details.P_43 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            value = this.GetValue<decimal?>("P044", null);
            if (value.HasValue) details.P_44 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            value = this.GetValue<decimal?>("P045", null);
            if (value.HasValue) details.P_45 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            value = this.GetValue<decimal?>("P046", null);
            if (value.HasValue) details.P_46 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            value = this.GetValue<decimal?>("P047", null);
            if (value.HasValue) details.P_47 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            value = this.GetValue<decimal?>("P048", null);
            if (value.HasValue) details.P_48 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            value = this.GetValue<decimal?>("P049", null);
            if (value.HasValue) details.P_49 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            value = this.GetValue<decimal?>("P050", null);
            if (value.HasValue) details.P_50 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            value = this.GetValue<decimal?>("P051", null);
            if (value.HasValue) details.P_51 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            value = this.GetValue<decimal?>("P052", null);
            if (value.HasValue) details.P_52 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            value = this.GetValue<decimal?>("P053", null);
            if (value.HasValue) details.P_53 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            value = this.GetValue<decimal?>("P054", null);
            if (value.HasValue) details.P_54 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            value = this.GetValue<decimal?>("P055", null);
            if (value.HasValue) details.P_55 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();
            // Fields P056 to P059 accept only the value 1. Any other number, or a missing field,
            // sets the Specified flag to false, which makes XmlSerializer leave the element out.
            int? valueInt = this.GetValue<int?>("P056", null);
            if (valueInt.HasValue && valueInt.Value >= 1 && valueInt.Value <= 1) {
                details.P_56 = Convert.ToSByte(valueInt.Value);
                details.P_56Specified = true;
            } else {
                details.P_56Specified = false;
            }
            valueInt = this.GetValue<int?>("P057", null);
            if (valueInt.HasValue && valueInt.Value >= 1 && valueInt.Value <= 1) {
                details.P_57 = Convert.ToSByte(valueInt.Value);
                details.P_57Specified = true;
            } else {
                details.P_57Specified = false;
            }
            valueInt = this.GetValue<int?>("P058", null);
            if (valueInt.HasValue && valueInt.Value >= 1 && valueInt.Value <= 1) {
                details.P_58 = Convert.ToSByte(valueInt.Value);
                details.P_58Specified = true;
            } else {
                details.P_58Specified = false;
            }
            valueInt = this.GetValue<int?>("P059", null);
            if (valueInt.HasValue && valueInt.Value >= 1 && valueInt.Value <= 1) {
                details.P_59 = Convert.ToSByte(valueInt.Value);
                details.P_59Specified = true;
            } else {
                details.P_59Specified = false;
            }
            // Fields P060 to P063 accept 1 or 2; for example 3 or 0 sets P_60Specified to false
            // and the element is not written.
            valueInt = this.GetValue<int?>("P060", null);
            if (valueInt.HasValue && valueInt.Value >= 1 && valueInt.Value <= 2) {
                details.P_60 = Convert.ToSByte(valueInt.Value);
                details.P_60Specified = true;
            } else {
                details.P_60Specified = false;
            }
            valueInt = this.GetValue<int?>("P061", null);
            if (valueInt.HasValue && valueInt.Value >= 1 && valueInt.Value <= 2) {
                details.P_61 = Convert.ToSByte(valueInt.Value);
                details.P_61Specified = true;
            } else {
                details.P_61Specified = false;
            }
            valueInt = this.GetValue<int?>("P062", null);
            if (valueInt.HasValue && valueInt.Value >= 1 && valueInt.Value <= 2) {
                details.P_62 = Convert.ToSByte(valueInt.Value);
                details.P_62Specified = true;
            } else {
                details.P_62Specified = false;
            }
            valueInt = this.GetValue<int?>("P063", null);
            if (valueInt.HasValue && valueInt.Value >= 1 && valueInt.Value <= 2) {
                details.P_63 = Convert.ToSByte(valueInt.Value);
                details.P_63Specified = true;
            } else {
                details.P_63Specified = false;
            }
            // P068 is copied as text with a null default, so an absent field leaves the element
            // empty.
            details.P_68 = this.GetValue<string>("P068", null);
            // P069 defaults to today's date with the time part cut off, taken from the machine's
            // local clock.
            details.P_69 = this.GetValue<DateTime>("P069", DateTime.Now.Date);
            return details;
        }

        /// <summary>
        /// Wypełnia dane osoby fizycznej w deklaracji.
        /// </summary>
        /// <returns>Dane osoby</returns>
        private TIdentyfikatorOsobyFizycznej2 IdentyfikatorOsobyFizycznej() {
            TIdentyfikatorOsobyFizycznej2 obligedPersonPhysical = new TIdentyfikatorOsobyFizycznej2();
            // For a physical person P009_1 holds the surname and P009_2 the first name; the
            // non-physical branch reads the same two keys as a name and REGON.
            obligedPersonPhysical.NIP = this.GetValue<string>("P001");
            obligedPersonPhysical.Nazwisko = this.GetValue<string>("P009_1");
            obligedPersonPhysical.ImiePierwsze = this.GetValue<string>("P009_2");
            // P009_3 is read without a default, so the converter alone decides the date when the
            // field is missing.
            obligedPersonPhysical.DataUrodzenia = this.GetValue<DateTime>("P009_3");

            return obligedPersonPhysical;
        }

        /// <summary>
        /// Wypełnia dane osoby niefizycznej w deklaracji.
        /// </summary>
        /// <returns>Dane osoby</returns>
        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej() {
            TIdentyfikatorOsobyNiefizycznej nonPhysicalPersonOrTaxGroup = new TIdentyfikatorOsobyNiefizycznej();
            nonPhysicalPersonOrTaxGroup.NIP = this.GetValue<string>("P001");
            // P009 gives the full name first; a non-empty P009_1 below replaces it, so for "P009"
            // = "A" and "P009_1" = "B" the name written is "B".
            nonPhysicalPersonOrTaxGroup.PelnaNazwa = this.GetValue<string>("P009");

            var fullName = this.GetValue<string>("P009_1");
            if (!string.IsNullOrEmpty(fullName)) {
                nonPhysicalPersonOrTaxGroup.PelnaNazwa = fullName;
            }

            // P009_2 is read as the REGON here, not as a first name.
            string regon = this.GetValue<string>("P009_2");
            if (!string.IsNullOrEmpty(regon)) {
                // Dashes are removed, so "12-34" becomes "1234". A null or empty value is passed
                // on unchanged.
                regon = regon.Replace("-", "");
            }
            nonPhysicalPersonOrTaxGroup.REGON = regon;

            return nonPhysicalPersonOrTaxGroup;
        }

        /// <summary>
        /// Tworzy wzorcową wartość celu złożenia deklaracji.
        /// </summary>
        /// <returns>Wzorcowa wartość pola "CelZlozenia"</returns>
        private TNaglowekCelZlozenia CelZlozenia() {
            TNaglowekCelZlozenia headerPurpose = new TNaglowekCelZlozenia();
            // P007 defaults to 1, and Construct later compares this value with 2 to decide on the
            // attachment.
            int purpose = this.GetValue<int>("P007", 1);
            try {
                // Convert.ToSByte throws OverflowException outside -128 to 127, for example for
                // 300; the empty catch then leaves Value as the new object holds it.
                headerPurpose.Value = Convert.ToSByte(purpose);
            } catch { }

            return headerPurpose;
        }

        /// <summary>
        /// Tworzy wzorcową wartość kodu formularza.
        /// </summary>
        /// <returns>Wzorcowa wartość pola "KodFormularza"</returns>
        private TNaglowekKodFormularza KodFormularza() {
            // The returned object carries its fixed attributes from its own constructor; Value
            // stays at the default enum member.
            return new TNaglowekKodFormularza();
        }

        /// <summary>
        /// Wypełnia dane załącznika ORD-ZU.
        /// </summary>
        /// <returns>Dane załącznika</returns>
        private Zalacznik_ORDZU WypelnijOrdZu() {
            Zalacznik_ORDZU ordZu = new Zalacznik_ORDZU();
            // The attachment header is built before the detail section, and it does not depend on
            // any input field.
            ordZu.Naglowek = NaglowekORDZU();
            ordZu.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
            ordZu.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();
            // Only P_13 of the attachment is filled, taken as text from the key PZ1013.
            ordZu.PozycjeSzczegolowe.P_13.Value = this.GetValue<string>("PZ1013");

            return ordZu;
        }

        /// <summary>
        /// Wypełnia nagłówek załącznika ORD-ZU.
        /// </summary>
        /// <returns>Dane nagłówka</returns>
        private TNaglowek_ORDZU NaglowekORDZU() {
            TNaglowek_ORDZU header = new TNaglowek_ORDZU();

            header.KodFormularza = new TNaglowek_ORDZUKodFormularza();
            // The attachment variant is fixed at 2, and the form-code attributes come from the
            // TNaglowek_ORDZUKodFormularza constructor.
            header.WariantFormularza = 2;

            return header;
        }

        /// <summary>
        /// Uzupełnia pola, których wartości są obliczane automatycznie.
        /// </summary>
        /// <param name="declaration">Dane formularza</param>
        private void SumUpFields(Deklaracja declaration) {
            PozycjeSzczegolowe pozycjeSzczegolowe = declaration.PozycjeSzczegolowe;
            // Through the public overload a document may lack the detail section; then no totals
            // are computed and nothing is set.
            if (pozycjeSzczegolowe != null) {
                // A missing element counts as zero. decimal.Parse follows the current culture and
                // throws FormatException for text it cannot read, which aborts the whole
                // calculation.
                decimal p10 = pozycjeSzczegolowe.P_10 != null ? decimal.Parse(pozycjeSzczegolowe.P_10) : decimal.Zero;
                decimal p11 = pozycjeSzczegolowe.P_11 != null ? decimal.Parse(pozycjeSzczegolowe.P_11) : decimal.Zero;
                decimal p12 = pozycjeSzczegolowe.P_12 != null ? decimal.Parse(pozycjeSzczegolowe.P_12) : decimal.Zero;
                decimal p13 = pozycjeSzczegolowe.P_13 != null ? decimal.Parse(pozycjeSzczegolowe.P_13) : decimal.Zero;
                decimal p14 = pozycjeSzczegolowe.P_14 != null ? decimal.Parse(pozycjeSzczegolowe.P_14) : decimal.Zero;
                decimal p15 = pozycjeSzczegolowe.P_15 != null ? decimal.Parse(pozycjeSzczegolowe.P_15) : decimal.Zero;
                decimal p16 = pozycjeSzczegolowe.P_16 != null ? decimal.Parse(pozycjeSzczegolowe.P_16) : decimal.Zero;
                decimal p17 = pozycjeSzczegolowe.P_17 != null ? decimal.Parse(pozycjeSzczegolowe.P_17) : decimal.Zero;
                decimal p18 = pozycjeSzczegolowe.P_18 != null ? decimal.Parse(pozycjeSzczegolowe.P_18) : decimal.Zero;
                decimal p19 = pozycjeSzczegolowe.P_19 != null ? decimal.Parse(pozycjeSzczegolowe.P_19) : decimal.Zero;
                decimal p20 = pozycjeSzczegolowe.P_20 != null ? decimal.Parse(pozycjeSzczegolowe.P_20) : decimal.Zero;
                decimal p21 = pozycjeSzczegolowe.P_21 != null ? decimal.Parse(pozycjeSzczegolowe.P_21) : decimal.Zero;
                decimal p22 = pozycjeSzczegolowe.P_22 != null ? decimal.Parse(pozycjeSzczegolowe.P_22) : decimal.Zero;
                decimal p23 = pozycjeSzczegolowe.P_23 != null ? decimal.Parse(pozycjeSzczegolowe.P_23) : decimal.Zero;
                decimal p24 = pozycjeSzczegolowe.P_24 != null ? decimal.Parse(pozycjeSzczegolowe.P_24) : decimal.Zero;
                decimal p25 = pozycjeSzczegolowe.P_25 != null ? decimal.Parse(pozycjeSzczegolowe.P_25) : decimal.Zero;
                decimal p26 = pozycjeSzczegolowe.P_26 != null ? decimal.Parse(pozycjeSzczegolowe.P_26) : decimal.Zero;
                decimal p27 = pozycjeSzczegolowe.P_27 != null ? decimal.Parse(pozycjeSzczegolowe.P_27) : decimal.Zero;
                decimal p28 = pozycjeSzczegolowe.P_28 != null ? decimal.Parse(pozycjeSzczegolowe.P_28) : decimal.Zero;
                decimal p29 = pozycjeSzczegolowe.P_29 != null ? decimal.Parse(pozycjeSzczegolowe.P_29) : decimal.Zero;
                decimal p30 = pozycjeSzczegolowe.P_30 != null ? decimal.Parse(pozycjeSzczegolowe.P_30) : decimal.Zero;
                decimal p31 = pozycjeSzczegolowe.P_31 != null ? decimal.Parse(pozycjeSzczegolowe.P_31) : decimal.Zero;
                decimal p32 = pozycjeSzczegolowe.P_32 != null ? decimal.Parse(pozycjeSzczegolowe.P_32) : decimal.Zero;
                decimal p33 = pozycjeSzczegolowe.P_33 != null ? decimal.Parse(pozycjeSzczegolowe.P_33) : decimal.Zero;
                decimal p34 = pozycjeSzczegolowe.P_34 != null ? decimal.Parse(pozycjeSzczegolowe.P_34) : decimal.Zero;
                decimal p37 = pozycjeSzczegolowe.P_37 != null ? decimal.Parse(pozycjeSzczegolowe.P_37) : decimal.Zero;
                decimal p38 = pozycjeSzczegolowe.P_38 != null ? decimal.Parse(pozycjeSzczegolowe.P_38) : decimal.Zero;
                decimal p39 = pozycjeSzczegolowe.P_39 != null ? decimal.Parse(pozycjeSzczegolowe.P_39) : decimal.Zero;
                decimal p40 = pozycjeSzczegolowe.P_40 != null ? decimal.Parse(pozycjeSzczegolowe.P_40) : decimal.Zero;
                decimal p41 = pozycjeSzczegolowe.P_41 != null ? decimal.Parse(pozycjeSzczegolowe.P_41) : decimal.Zero;
                decimal p42 = pozycjeSzczegolowe.P_42 != null ? decimal.Parse(pozycjeSzczegolowe.P_42) : decimal.Zero;
                decimal p43 = pozycjeSzczegolowe.P_43 != null ? decimal.Parse(pozycjeSzczegolowe.P_43) : decimal.Zero;
                decimal p44 = pozycjeSzczegolowe.P_44 != null ? decimal.Parse(pozycjeSzczegolowe.P_44) : decimal.Zero;
                decimal p46 = pozycjeSzczegolowe.P_46 != null ? decimal.Parse(pozycjeSzczegolowe.P_46) : decimal.Zero;
                decimal p47 = pozycjeSzczegolowe.P_47 != null ? decimal.Parse(pozycjeSzczegolowe.P_47) : decimal.Zero;
                decimal p49 = pozycjeSzczegolowe.P_49 != null ? decimal.Parse(pozycjeSzczegolowe.P_49) : decimal.Zero;
                decimal p51 = pozycjeSzczegolowe.P_51 != null ? decimal.Parse(pozycjeSzczegolowe.P_51) : decimal.Zero;
                decimal p52 = pozycjeSzczegolowe.P_52 != null ? decimal.Parse(pozycjeSzczegolowe.P_52) : decimal.Zero;

                // Fields 10, 11, 13, 15, 17, 19, 21, 22, 23, 25, 27 and 31 are added; for example
                // p10 = 100 and p11 = 23 give "123". The int cast cuts off any fraction toward
                // zero, so 10.7 becomes 10.
                decimal p35Value = p10 + p11 + p13 + p15 + p17 + p19 + p21 + p22 + p23 + p25 + p27 + p31;
                pozycjeSzczegolowe.P_35 = ((int)p35Value).ToString();

                // P_36 adds 16, 18, 20, 24, 26, 28, 32 and 33 and then subtracts 34. With p16 =
                // 1000 and p34 = 200 the result is "800", and a larger p34 gives a negative value.
                decimal p36Value = p16 + p18 + p20 + p24 + p26 + p28 + p32 + p33 - p34;
                pozycjeSzczegolowe.P_36 = ((int)p36Value).ToString();

                decimal p45Value = 0m;
                // The sum is written only when at least one of fields 37, 38, 40, 42, 43 or 44 is
                // present; otherwise P_45 is set to "0" and p45Value stays 0 for the steps below.
                if (pozycjeSzczegolowe.P_37 != null || pozycjeSzczegolowe.P_38 != null || pozycjeSzczegolowe.P_40 != null || pozycjeSzczegolowe.P_42 != null || pozycjeSzczegolowe.P_43 != null || pozycjeSzczegolowe.P_44 != null) {
                    p45Value = p37 + p38 + p40 + p42 + p43 + p44;
                    pozycjeSzczegolowe.P_45 = ((int)p45Value).ToString();
                } else {
                    pozycjeSzczegolowe.P_45 = "0";
                }

                // The result never goes below zero. With p36 = 1000, p45 = 300, p46 = 100 and p47
                // = 0 it is 600; with p45 = 1200 it is clamped to 0.
                decimal p48Value = Math.Max(p36Value - p45Value - p46 - p47, 0m);
                pozycjeSzczegolowe.P_48 = ((int)p48Value).ToString();

                decimal p50Value = 0m;
                // P_50 applies only when p45 is at least p36. With p45 = 500, p36 = 200 and p49 =
                // 50 it is 350; when p45 is smaller than p36 it is "0" and p49 is ignored.
                if (p45Value - p36Value >= 0) {
                    p50Value = p45Value - p36Value + p49;
                }
                pozycjeSzczegolowe.P_50 = ((int)p50Value).ToString();

                // P_51 is written back as a whole number, so a missing element becomes "0" and a
                // fraction is cut off.
                pozycjeSzczegolowe.P_51 = ((int)p51).ToString();

                decimal p55Value = 0m;
                if (pozycjeSzczegolowe.P_50 != null || pozycjeSzczegolowe.P_51 != null) {
                    // P_55 is p50 minus p51, for example 350 - 100 = 250; it uses the unclamped
                    // p50Value, so a larger p51 gives a negative result.
                    p55Value = p50Value - p51;
                    pozycjeSzczegolowe.P_55 = ((int)p55Value).ToString();
                } else {
                    pozycjeSzczegolowe.P_55 = "0";
                }
            }
        }
    }
}
