/*
 * Builds a VAT-7K declaration object graph from a flat dictionary of field codes to strings, then
 * serializes it to an XmlDocument. Construct stores the dictionary in an instance field. The
 * private builders then read entries through GetValue, which converts each string with the
 * form-specific converter, and use them to fill the header, subject, address, amount and choice
 * sections. An ORD-ZU attachment is added only when the header purpose value is 2. SumUpFields
 * then recomputes the summary amounts from the filled ones and overwrites any supplied values; the
 * public SumUpFields overload applies the same recomputation to an already serialized declaration.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using eDeklaracje.TaxDeclarationFormContracts;
using System.Xml;
using System.IO;

namespace eDeklaracje.TaxDeclarationForms.Vat7K_7
{
    /// <summary>
    /// Every builder method depends on taxDeclarationFields being set by Construct, so the instance
    /// carries per-call state. One Construct call must finish before another starts on the same
    /// instance.
    /// </summary>
    class DeclarationConstructor
    {
        /// <summary>
        /// Turns raw field strings into typed values; it is created once per instance for the form
        /// type passed to the constructor.
        /// </summary>
        ValueDataTypeConverter valueConverter;
        /// <summary>
        /// Holds the dictionary from the latest Construct call. It stays null until Construct runs,
        /// and GetValue calls TryGetValue on it, so calling GetValue before Construct throws
        /// NullReferenceException.
        /// </summary>
        Dictionary<string, string> taxDeclarationFields;
        /// <summary>
        /// Converts in both directions between Deklaracja objects and XmlDocument; the same
        /// instance serves Construct and both SumUpFields overloads.
        /// </summary>
        XmlCreator<Deklaracja> xmlCreator;

        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            valueConverter = new ValueDataTypeConverter(formType);
            xmlCreator = new XmlCreator<Deklaracja>(true);
        }
        /// <summary>
        /// Sections are filled in a fixed order. The header comes first because the attachment
        /// decision reads Naglowek.CelZlozenia. Subject and amounts follow, and SumUpFields runs
        /// last, since it overwrites the derived amounts with values computed from the ones just
        /// read.
        /// </summary>
        public XmlDocument Construct(Dictionary<String, String> taxDeclarationFields)
        {
            this.taxDeclarationFields = taxDeclarationFields;

            eDeklaracje.TaxDeclarationForms.Vat7K_7.Deklaracja declaration = new eDeklaracje.TaxDeclarationForms.Vat7K_7.Deklaracja();
            declaration.Naglowek = this.Naglowek();
            declaration.Podmiot1 = this.Podmiot1();
            declaration.PozycjeSzczegolowe = this.PozycjeSzczegolowe();
            // With P007 = 2 the ORD-ZU attachment is added; with the default 1, or any other
            // value, Zalaczniki stays null and the serializer leaves it out of the XML.
            if (declaration.Naglowek.CelZlozenia.Value == 2)
            {
                declaration.Zalaczniki = new DeklaracjaZalaczniki();
                declaration.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();
            }

            // Runs on the object before serialization, so the returned XML already carries the
            // computed summary fields.
            SumUpFields(declaration);
            return xmlCreator.Create(declaration);
        }
        /// <summary>
        /// Round-trips an existing document: it deserializes it, recomputes the summary fields and
        /// serializes again. It does not read taxDeclarationFields, so it can run without a prior
        /// Construct; the amounts are parsed from the document's own element text.
        /// </summary>
        public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
        {
            Deklaracja declaration = xmlCreator.Create(xmlDeclaration);
            SumUpFields(declaration);

            return xmlCreator.Create(declaration);
        }

        /// <summary>
        /// A missing key leaves value null, and the converter decides what null becomes for type T.
        /// </summary>
        T GetValue<T>(string fieldName)
        {
            string value = null;
            taxDeclarationFields.TryGetValue(fieldName, out value);

            return valueConverter.GetValue<T>(fieldName, value);
        }
        /// <summary>
        /// Same lookup as above, but defaultValue is handed to the converter together with the raw
        /// string, which may be null.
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
            naglowek.KodFormularza = this.KodFormularza();
            naglowek.WariantFormularza = 7;
            naglowek.CelZlozenia = this.CelZlozenia();
            // When P004 is absent, the quarter is derived from the current month minus one,
            // floored at 1, divided by 3 and rounded up. In May, max(1, 4) / 3 = 1.33 gives 2; in
            // January and February, 1 / 3 gives 1. Convert.ToSByte throws OverflowException for a
            // supplied value outside -128..127.
            naglowek.Kwartal = Convert.ToSByte(this.GetValue<int>("P004", (int)Math.Ceiling(Convert.ToDecimal(Math.Max(1, (DateTime.Now.Month - 1))) / 3)));
            // Rok is written as text because the element is typed gYear; the current year is the
            // fallback.
            naglowek.Rok = this.GetValue<int>("P005", DateTime.Now.Year).ToString();

            // Enum.Parse here expects member names with an Item prefix, so a bare code is prefixed
            // before parsing, while a value that already starts with Item is used as is.
            string kodOddzialuNFZ = this.GetValue<string>("P006", "");
            try
            {
                if (!kodOddzialuNFZ.StartsWith("Item"))
                {
                    kodOddzialuNFZ = "Item" + kodOddzialuNFZ;
                }
                // Enum.Parse is case-sensitive. An unknown code throws, the empty catch swallows
                // the exception, and KodUrzedu keeps the default TKodUS value.
                naglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), kodOddzialuNFZ);
            }
            catch { }

            return naglowek;
        }
        private DeklaracjaPodmiot1 Podmiot1()
        {
            DeklaracjaPodmiot1 podmiot1 = new DeklaracjaPodmiot1();

            // P008 selects the identifier shape: 1, also the default, fills the non-natural-person
            // identifier, and 2 fills the natural-person one. Any other number leaves Item null.
            int rodzajPodmiotu = this.GetValue<int>("P008", 1);
            if (rodzajPodmiotu == 1)
            {
                podmiot1.Item = this.IdentyfikatorOsobyNiefizycznej();
            }

            else if (rodzajPodmiotu == 2)
            {
                podmiot1.Item = this.IdentyfikatorOsobyFizycznej();
            }

            TPodmiotDowolnyAdresZamieszkaniaSiedziby adresZamieszkaniaSiedziby = new TPodmiotDowolnyAdresZamieszkaniaSiedziby();
            string kodKraju = this.GetValue<string>("P010", "PL");

            // Both checks are case-sensitive. "PL" and "POLSKA" pick the Polish address, while
            // "Polska" or "DE" go to the foreign address, which parses P010 as a country code.
            if (kodKraju.StartsWith("PL") || kodKraju.Contains("POLSKA"))
            {
                adresZamieszkaniaSiedziby.Item = this.AdresPolski();
            }
            else
            {
                adresZamieszkaniaSiedziby.Item = this.AdresZagraniczny();
            }

            podmiot1.AdresZamieszkaniaSiedziby = adresZamieszkaniaSiedziby;

            return podmiot1;
        }
        /// <summary>
        /// Reads the amount fields P020 through P065 as whole-number strings, and the choice fields
        /// P066 through P073 as sbyte values with Specified flags. Each field is set only when its
        /// entry converts to a non-null value, so absent entries are omitted rather than written as
        /// zero.
        /// </summary>
        private PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            PozycjeSzczegolowe pozycje = new PozycjeSzczegolowe();

            decimal? decVal = this.GetValue<decimal?>("P020", null);
            // The amount is rounded to whole units, halves away from zero, so 1234.99 is written
            // as "1235" and -5.7 as "-6". A value beyond the int range throws OverflowException.
            // A missing field leaves the element null.
            if (decVal != null) { pozycje.P_20 = ((int)Math.Round(decVal.Value, MidpointRounding.AwayFromZero)).ToString(); }
            // Every following amount field repeats the P020 rule with its own key. P045, P046,
            // P055, P058, P060 and P065 are read here too, but SumUpFields overwrites them when
            // called from Construct.
            decVal = this.GetValue<decimal?>("P021", null);
            if (decVal != null) { pozycje.P_21 = ((int)Math.Round(decVal.Value, MidpointRounding.AwayFromZero)).ToString(); }
            decVal = this.GetValue<decimal?>("P022", null);
            if (decVal != null) { pozycje.P_22 = ((int)Math.Round(decVal.Value, MidpointRounding.AwayFromZero)).ToString(); }
            decVal = this.GetValue<decimal?>("P023", null);
            if (decVal != null) { pozycje.P_23 = ((int)Math.Round(decVal.Value, MidpointRounding.AwayFromZero)).ToString(); }
            decVal = this.GetValue<decimal?>("P024", null);
            if (decVal != null) { pozycje.P_24 = ((int)Math.Round(decVal.Value, MidpointRounding.AwayFromZero)).ToString(); }
            decVal = this.GetValue<decimal?>("P025", null);
            if (decVal != null) { pozycje.P_25 = ((int)Math.Round(decVal.Value, MidpointRounding.AwayFromZero)).ToString(); }
            decVal = this.GetValue<decimal?>("P026", null);
            if (decVal != null) { pozycje.P_26 = ((int)Math.Round(decVal.Value, MidpointRounding.AwayFromZero)).ToString(); }
            decVal = this.GetValue<decimal?>("P027", null);
            if (decVal != null) { pozycje.P_27 = ((int)Math.Round(decVal.Value, MidpointRounding.AwayFromZero)).ToString(); }
            decVal = this.GetValue<decimal?>("P028", null);
            if (decVal != null) { pozycje.P_28 = ((int)Math.Round(decVal.Value, MidpointRounding.AwayFromZero)).ToString(); }
            decVal = this.GetValue<decimal?>("P029", null);
            if (decVal != null) { pozycje.P_29 = ((int)Math.Round(decVal.Value, MidpointRounding.AwayFromZero)).ToString(); }
            decVal = this.GetValue<decimal?>("P030", null);
            if (decVal != null) { pozycje.P_30 = ((int)Math.Round(decVal.Value, MidpointRounding.AwayFromZero)).ToString(); }
            decVal = this.GetValue<decimal?>("P031", null);
            if (decVal != null) { pozycje.P_31 = ((int)Math.Round(decVal.Value, MidpointRounding.AwayFromZero)).ToString(); }
            decVal = this.GetValue<decimal?>("P032", null);
            if (decVal != null) { pozycje.P_32 = ((int)Math.Round(decVal.Value, MidpointRounding.AwayFromZero)).ToString(); }
            decVal = this.GetValue<decimal?>("P033", null);
            if (decVal != null) { pozycje.P_33 = ((int)Math.Round(decVal.Value, MidpointRounding.AwayFromZero)).ToString(); }
            decVal = this.GetValue<decimal?>("P034", null);
            if (decVal != null) { pozycje.P_34 = ((int)Math.Round(decVal.Value, MidpointRounding.AwayFromZero)).ToString(); }
            decVal = this.GetValue<decimal?>("P035", null);
            if (decVal != null) { pozycje.P_35 = ((int)Math.Round(decVal.Value, MidpointRounding.AwayFromZero)).ToString(); }
            decVal = this.GetValue<decimal?>("P036", null);
            if (decVal != null) { pozycje.P_36 = ((int)Math.Round(decVal.Value, MidpointRounding.AwayFromZero)).ToString(); }
            decVal = this.GetValue<decimal?>("P037", null);
            if (decVal != null) { pozycje.P_37 = ((int)Math.Round(decVal.Value, MidpointRounding.AwayFromZero)).ToString(); }
            decVal = this.GetValue<decimal?>("P038", null);
            if (decVal != null) { pozycje.P_38 = ((int)Math.Round(decVal.Value, MidpointRounding.AwayFromZero)).ToString(); }
            decVal = this.GetValue<decimal?>("P039", null);
            if (decVal != null) { pozycje.P_39 = ((int)Math.Round(decVal.Value, MidpointRounding.AwayFromZero)).ToString(); }
            decVal = this.GetValue<decimal?>("P040", null);
            if (decVal != null) { pozycje.P_40 = ((int)Math.Round(decVal.Value, MidpointRounding.AwayFromZero)).ToString(); }
            decVal = this.GetValue<decimal?>("P041", null);
            if (decVal != null) { pozycje.P_41 = ((int)Math.Round(decVal.Value, MidpointRounding.AwayFromZero)).ToString(); }
            decVal = this.GetValue<decimal?>("P042", null);
            if (decVal != null) { pozycje.P_42 = ((int)Math.Round(decVal.Value, MidpointRounding.AwayFromZero)).ToString(); }
            decVal = this.GetValue<decimal?>("P043", null);
            if (decVal != null) { pozycje.P_43 = ((int)Math.Round(decVal.Value, MidpointRounding.AwayFromZero)).ToString(); }
            decVal = this.GetValue<decimal?>("P044", null);
            if (decVal != null) { pozycje.P_44 = ((int)Math.Round(decVal.Value, MidpointRounding.AwayFromZero)).ToString(); }
            decVal = this.GetValue<decimal?>("P045", null);
            if (decVal != null) { pozycje.P_45 = ((int)Math.Round(decVal.Value, MidpointRounding.AwayFromZero)).ToString(); }
            decVal = this.GetValue<decimal?>("P046", null);
            if (decVal != null) { pozycje.P_46 = ((int)Math.Round(decVal.Value, MidpointRounding.AwayFromZero)).ToString(); }
            decVal = this.GetValue<decimal?>("P047", null);
            if (decVal != null) { pozycje.P_47 = ((int)Math.Round(decVal.Value, MidpointRounding.AwayFromZero)).ToString(); }
            decVal = this.GetValue<decimal?>("P048", null);
            if (decVal != null) { pozycje.P_48 = ((int)Math.Round(decVal.Value, MidpointRounding.AwayFromZero)).ToString(); }
            decVal = this.GetValue<decimal?>("P049", null);
            if (decVal != null) { pozycje.P_49 = ((int)Math.Round(decVal.Value, MidpointRounding.AwayFromZero)).ToString(); }
            decVal = this.GetValue<decimal?>("P050", null);
            if (decVal != null) { pozycje.P_50 = ((int)Math.Round(decVal.Value, MidpointRounding.AwayFromZero)).ToString(); }
            decVal = this.GetValue<decimal?>("P051", null);
            if (decVal != null) { pozycje.P_51 = ((int)Math.Round(decVal.Value, MidpointRounding.AwayFromZero)).ToString(); }
            decVal = this.GetValue<decimal?>("P052", null);
            if (decVal != null) { pozycje.P_52 = ((int)Math.Round(decVal.Value, MidpointRounding.AwayFromZero)).ToString(); }
            decVal = this.GetValue<decimal?>("P053", null);
            if (decVal != null) { pozycje.P_53 = ((int)Math.Round(decVal.Value, MidpointRounding.AwayFromZero)).ToString(); }
            decVal = this.GetValue<decimal?>("P054", null);
            if (decVal != null) { pozycje.P_54 = ((int)Math.Round(decVal.Value, MidpointRounding.AwayFromZero)).ToString(); }
            decVal = this.GetValue<decimal?>("P055", null);
            if (decVal != null) { pozycje.P_55 = ((int)Math.Round(decVal.Value, MidpointRounding.AwayFromZero)).ToString(); }
            decVal = this.GetValue<decimal?>("P056", null);
            if (decVal != null) { pozycje.P_56 = ((int)Math.Round(decVal.Value, MidpointRounding.AwayFromZero)).ToString(); }
            decVal = this.GetValue<decimal?>("P057", null);
            if (decVal != null) { pozycje.P_57 = ((int)Math.Round(decVal.Value, MidpointRounding.AwayFromZero)).ToString(); }
            decVal = this.GetValue<decimal?>("P058", null);
            if (decVal != null) { pozycje.P_58 = ((int)Math.Round(decVal.Value, MidpointRounding.AwayFromZero)).ToString(); }
            decVal = this.GetValue<decimal?>("P059", null);
            if (decVal != null) { pozycje.P_59 = ((int)Math.Round(decVal.Value, MidpointRounding.AwayFromZero)).ToString(); }

            decVal = this.GetValue<decimal?>("P060", null);
            if (decVal != null) { pozycje.P_60 = ((int)Math.Round(decVal.Value, MidpointRounding.AwayFromZero)).ToString(); }
            decVal = this.GetValue<decimal?>("P061", null);
            if (decVal != null) { pozycje.P_61 = ((int)Math.Round(decVal.Value, MidpointRounding.AwayFromZero)).ToString(); }
            decVal = this.GetValue<decimal?>("P062", null);
            if (decVal != null) { pozycje.P_62 = ((int)Math.Round(decVal.Value, MidpointRounding.AwayFromZero)).ToString(); }
            decVal = this.GetValue<decimal?>("P063", null);
            if (decVal != null) { pozycje.P_63 = ((int)Math.Round(decVal.Value, MidpointRounding.AwayFromZero)).ToString(); }
            decVal = this.GetValue<decimal?>("P064", null);
            if (decVal != null) { pozycje.P_64 = ((int)Math.Round(decVal.Value, MidpointRounding.AwayFromZero)).ToString(); }
            decVal = this.GetValue<decimal?>("P065", null);
            if (decVal != null) { pozycje.P_65 = ((int)Math.Round(decVal.Value, MidpointRounding.AwayFromZero)).ToString(); }

            // Choice fields are serialized only when their Specified flag is true. P066 through
            // P069 accept only 1; any other value, including 0 or 2, clears the flag and drops the
            // element.
            int? intVal = this.GetValue<int?>("P066", null);
            if (intVal != null && intVal >= 1 && intVal <= 1) { pozycje.P_66 = Convert.ToSByte(intVal.Value); pozycje.P_66Specified = true; }
            else { pozycje.P_66Specified = false; }
            intVal = this.GetValue<int?>("P067", null);
            if (intVal != null && intVal >= 1 && intVal <= 1) { pozycje.P_67 = Convert.ToSByte(intVal.Value); pozycje.P_67Specified = true; }
            else { pozycje.P_67Specified = false; }
            intVal = this.GetValue<int?>("P068", null);
            if (intVal != null && intVal >= 1 && intVal <= 1) { pozycje.P_68 = Convert.ToSByte(intVal.Value); pozycje.P_68Specified = true; }
            else { pozycje.P_68Specified = false; }
            intVal = this.GetValue<int?>("P069", null);
            if (intVal != null && intVal >= 1 && intVal <= 1) { pozycje.P_69 = Convert.ToSByte(intVal.Value); pozycje.P_69Specified = true; }
            else { pozycje.P_69Specified = false; }
            intVal = this.GetValue<int?>("P070", null);
            // P070 through P073 accept 1 or 2, so a 2 is written while a 3 clears the flag and is
            // dropped.
            if (intVal != null && intVal >= 1 && intVal <= 2) { pozycje.P_70 = Convert.ToSByte(intVal.Value); pozycje.P_70Specified = true; }
            else { pozycje.P_70Specified = false; }
            intVal = this.GetValue<int?>("P071", null);
            if (intVal != null && intVal >= 1 && intVal <= 2) { pozycje.P_71 = Convert.ToSByte(intVal.Value); pozycje.P_71Specified = true; }
            else { pozycje.P_71Specified = false; }
            intVal = this.GetValue<int?>("P072", null);
            if (intVal != null && intVal >= 1 && intVal <= 2) { pozycje.P_72 = Convert.ToSByte(intVal.Value); pozycje.P_72Specified = true; }
            else { pozycje.P_72Specified = false; }
            intVal = this.GetValue<int?>("P073", null);
            if (intVal != null && intVal >= 1 && intVal <= 2) { pozycje.P_73 = Convert.ToSByte(intVal.Value); pozycje.P_73Specified = true; }
            else { pozycje.P_73Specified = false; }

            return pozycje;
        }
        private TAdresPolski AdresPolski()
        {
            TAdresPolski adresPolski = new TAdresPolski();

            // Wojewodztwo, Powiat, Gmina, NrDomu, Miejscowosc, KodPocztowy and Poczta fall back to
            // an empty string. Ulica and NrLokalu are read without a default and get whatever the
            // converter yields for a missing entry.
            adresPolski.Wojewodztwo = this.GetValue<string>("P011", "");
            adresPolski.Powiat = this.GetValue<string>("P012", "");
            adresPolski.Gmina = this.GetValue<string>("P013", "");
            adresPolski.Ulica = this.GetValue<string>("P014");
            adresPolski.NrDomu = this.GetValue<string>("P015", "");
            adresPolski.NrLokalu = this.GetValue<string>("P016");
            adresPolski.Miejscowosc = this.GetValue<string>("P017", "");
            adresPolski.KodPocztowy = this.GetValue<string>("P018", "");
            adresPolski.Poczta = this.GetValue<string>("P019", "");

            return adresPolski;
        }
        private TAdresZagraniczny AdresZagraniczny()
        {
            TAdresZagraniczny adresZagraniczny = new TAdresZagraniczny();

            // Reached only when P010 did not match a Polish code. The string is parsed as a
            // TKodKraju member name, and a failed parse, including a null string, leaves KodKraju
            // at the enum's default value.
            string kodKraju = this.GetValue<string>("P010");
            try
            {
                adresZagraniczny.KodKraju = (TKodKraju)Enum.Parse(typeof(TKodKraju), kodKraju);
            }
            catch { }
            // Unlike the Polish address, NrDomu and KodPocztowy have no empty-string fallback
            // here.
            adresZagraniczny.Ulica = this.GetValue<string>("P014");
            adresZagraniczny.NrDomu = this.GetValue<string>("P015");
            adresZagraniczny.NrLokalu = this.GetValue<string>("P016");
            adresZagraniczny.Miejscowosc = this.GetValue<string>("P017", "");
            adresZagraniczny.KodPocztowy = this.GetValue<string>("P018");

            return adresZagraniczny;
        }

        private TIdentyfikatorOsobyFizycznej IdentyfikatorOsobyFizycznej()
        {
            TIdentyfikatorOsobyFizycznej identyfikator = new TIdentyfikatorOsobyFizycznej();

            // The keys P009_1 and P009_2 feed Nazwisko and ImiePierwsze here, whereas the
            // non-natural-person identifier reads the same keys as PelnaNazwa and REGON.
            identyfikator.NIP = this.GetValue<string>("P001");
            identyfikator.Nazwisko = this.GetValue<string>("P009_1");
            identyfikator.ImiePierwsze = this.GetValue<string>("P009_2");
            // DataUrodzenia is converted as a DateTime with no default, so a missing entry is
            // resolved entirely by the converter.
            identyfikator.DataUrodzenia = this.GetValue<DateTime>("P009_3");
            identyfikator.PESEL = this.GetValue<string>("P009_4");

            return identyfikator;
        }
        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            TIdentyfikatorOsobyNiefizycznej identyfikator = new TIdentyfikatorOsobyNiefizycznej();

            identyfikator.NIP = this.GetValue<string>("P001");
            // PelnaNazwa starts from P009 and is replaced by P009_1 whenever that entry is
            // non-empty, so P009_1 wins when both are given.
            identyfikator.PelnaNazwa = this.GetValue<string>("P009");

            string nazwa1 = this.GetValue<string>("P009_1");
            if (!string.IsNullOrEmpty(nazwa1))
            {
                identyfikator.PelnaNazwa = nazwa1;
            }

            // Hyphens are stripped from REGON, so "123-456-789" becomes "123456789"; a null or
            // empty value passes through unchanged.
            string regon = this.GetValue<string>("P009_2");
            if (!string.IsNullOrEmpty(regon))
            {
                regon = regon.Replace("-", "");
            }
            identyfikator.REGON = regon;

            return identyfikator;
        }

        private TNaglowekCelZlozenia CelZlozenia()
        {
            TNaglowekCelZlozenia celZlozenia = new TNaglowekCelZlozenia();

            // P007 defaults to 1. A value outside the sbyte range makes Convert.ToSByte throw; the
            // catch swallows it and Value stays 0, which Construct then treats as not needing the
            // attachment.
            int value = this.GetValue<int>("P007", 1);
            try
            {
                celZlozenia.Value = Convert.ToSByte(value);
            }
            catch { }

            return celZlozenia;
        }
        private TNaglowekKodFormularza KodFormularza()
        {
            // The new object's constructor supplies the fixed attributes kodSystemowy, kodPodatku,
            // rodzajZobowiazania and wersjaSchemy; Value is left at its default.
            return new TNaglowekKodFormularza();
        }

        /// <summary>
        /// Builds the ORD-ZU attachment from a fixed header and a single text item P_13 taken from
        /// PZ1013.
        /// </summary>
        private Zalacznik_ORDZU WypelnijOrdZu()
        {
           Zalacznik_ORDZU ordZu = new Zalacznik_ORDZU();
           ordZu.Naglowek = this.NaglowekORDZU();
           ordZu.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
           ordZu.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();
           ordZu.PozycjeSzczegolowe.P_13.Value = this.GetValue<string>("PZ1013");
           return ordZu;
        }

        private TNaglowek_ORDZU NaglowekORDZU()
        {
            // KodFormularza's constructor supplies kodSystemowy and wersjaSchemy; the variant
            // number is set here to 2.
            return new TNaglowek_ORDZU() { 
                KodFormularza = new TNaglowek_ORDZUKodFormularza(), 
                WariantFormularza = 2};
        }

        /// <summary>
        /// Derives the summary amounts from the detail amounts already on the object. Each source
        /// field is parsed with decimal.Parse under the current culture, and a null field counts as
        /// zero. If PozycjeSzczegolowe is null, nothing is changed.
        /// </summary>
        private void SumUpFields(eDeklaracje.TaxDeclarationForms.Vat7K_7.Deklaracja declaration)
        {
            PozycjeSzczegolowe poz = declaration.PozycjeSzczegolowe;
            if(poz != null)
            {
                decimal p20 = (poz.P_20 != null ? decimal.Parse(poz.P_20) : decimal.Zero);
                decimal p21 = (poz.P_21 != null ? decimal.Parse(poz.P_21) : decimal.Zero);
                decimal p22 = (poz.P_22 != null ? decimal.Parse(poz.P_22) : decimal.Zero);
                decimal p23 = (poz.P_23 != null ? decimal.Parse(poz.P_23) : decimal.Zero);
                decimal p24 = (poz.P_24 != null ? decimal.Parse(poz.P_24) : decimal.Zero);
                decimal p25 = (poz.P_25 != null ? decimal.Parse(poz.P_25) : decimal.Zero);
                decimal p26 = (poz.P_26 != null ? decimal.Parse(poz.P_26) : decimal.Zero);
                decimal p27 = (poz.P_27 != null ? decimal.Parse(poz.P_27) : decimal.Zero);
                decimal p28 = (poz.P_28 != null ? decimal.Parse(poz.P_28) : decimal.Zero);
                decimal p29 = (poz.P_29 != null ? decimal.Parse(poz.P_29) : decimal.Zero);
                decimal p30 = (poz.P_30 != null ? decimal.Parse(poz.P_30) : decimal.Zero);
                decimal p31 = (poz.P_31 != null ? decimal.Parse(poz.P_31) : decimal.Zero);
                decimal p32 = (poz.P_32 != null ? decimal.Parse(poz.P_32) : decimal.Zero);
                decimal p33 = (poz.P_33 != null ? decimal.Parse(poz.P_33) : decimal.Zero);
                decimal p34 = (poz.P_34 != null ? decimal.Parse(poz.P_34) : decimal.Zero);
                decimal p35 = (poz.P_35 != null ? decimal.Parse(poz.P_35) : decimal.Zero);
                decimal p36 = (poz.P_36 != null ? decimal.Parse(poz.P_36) : decimal.Zero);
                decimal p37 = (poz.P_37 != null ? decimal.Parse(poz.P_37) : decimal.Zero);
                decimal p38 = (poz.P_38 != null ? decimal.Parse(poz.P_38) : decimal.Zero);
                decimal p39 = (poz.P_39 != null ? decimal.Parse(poz.P_39) : decimal.Zero);
                decimal p40 = (poz.P_40 != null ? decimal.Parse(poz.P_40) : decimal.Zero);
                decimal p41 = (poz.P_41 != null ? decimal.Parse(poz.P_41) : decimal.Zero);
                decimal p42 = (poz.P_42 != null ? decimal.Parse(poz.P_42) : decimal.Zero);
                decimal p43 = (poz.P_43 != null ? decimal.Parse(poz.P_43) : decimal.Zero);
                decimal p44 = (poz.P_44 != null ? decimal.Parse(poz.P_44) : decimal.Zero);
                decimal p47 = (poz.P_47 != null ? decimal.Parse(poz.P_47) : decimal.Zero);
                decimal p48 = (poz.P_48 != null ? decimal.Parse(poz.P_48) : decimal.Zero);
                decimal p49 = (poz.P_49 != null ? decimal.Parse(poz.P_49) : decimal.Zero);
                decimal p50 = (poz.P_50 != null ? decimal.Parse(poz.P_50) : decimal.Zero);
                decimal p51 = (poz.P_51 != null ? decimal.Parse(poz.P_51) : decimal.Zero);
                decimal p52 = (poz.P_52 != null ? decimal.Parse(poz.P_52) : decimal.Zero);
                decimal p53 = (poz.P_53 != null ? decimal.Parse(poz.P_53) : decimal.Zero);
                decimal p54 = (poz.P_54 != null ? decimal.Parse(poz.P_54) : decimal.Zero);
                decimal p56 = poz.P_56 != null ? decimal.Parse(poz.P_56) : decimal.Zero;
                decimal p57 = poz.P_57 != null ? decimal.Parse(poz.P_57) : decimal.Zero;
                decimal p59 = (poz.P_59 != null ? decimal.Parse(poz.P_59) : decimal.Zero);
                decimal p61 = (poz.P_61 != null ? decimal.Parse(poz.P_61) : decimal.Zero);
                decimal p62 = (poz.P_62 != null ? decimal.Parse(poz.P_62) : decimal.Zero);

                // P45
                decimal p45 = p20 + p21 + p23 + p25 + p27 + p29 + p31 + p32 + p33 + p35 + p37 + p41;
                // The (int) cast truncates toward zero and throws OverflowException past the int
                // range. Amounts from Construct are already whole, but a fractional value read by
                // the XmlDocument overload, such as 10.7, is written as 10.
                poz.P_45 = ((int)p45).ToString();

                // P46
                decimal p46 = p26 + p28 + p30 + p34 + p36 + p38 + p42 + p43 - p44;
                // P_44 is subtracted from the sum: with P_26 = 1000, P_28 = 200 and P_44 = 150,
                // P_46 becomes 1050.
                poz.P_46 = ((int)p46).ToString();

                // P55
                decimal p55_value = decimal.Zero;
                // P_55 is summed only when at least one of P_47, P_48, P_50, P_52, P_53 or P_54 is
                // present. Otherwise it is written as "0", and p55_value stays zero for the steps
                // below.
                if (poz.P_47 != null ||
                    poz.P_48 != null ||
                    poz.P_50 != null ||
                    poz.P_52 != null ||
                    poz.P_53 != null ||
                    poz.P_54 != null
                    )
                {
                    p55_value = p47 + p48 + p50 + p52 + p53 + p54;
                    poz.P_55 = ((int)p55_value).ToString();
                }
                else
                {
                    poz.P_55 = "0";
                }

                //P58
                decimal p58_value = Math.Max(p46 - p55_value - p56 - p57, 0);
                // P_58 is clamped at zero: with P_46 = 1000, P_55 = 300, P_56 = 100 and P_57 = 0
                // it is 600, while P_55 = 1200 gives 0.
                poz.P_58 = ((int)p58_value).ToString();
                
                //P60
                decimal p60 = decimal.Zero;
                // P_60 is nonzero only when P_55 is at least P_46: with P_46 = 200, P_55 = 500 and
                // P_59 = 50 it is 350. When P_46 exceeds P_55, P_60 is 0 and P_59 is ignored.
                if (p55_value - p46 >= 0)
                {
                    p60 = p55_value - p46 + p59;
                }
                poz.P_60 = ((int)p60).ToString();

                // P_61 is rewritten as a whole number, so an absent P_61 is written as "0" in the
                // output.
                poz.P_61 = ((int)p61).ToString();

                //P65
                decimal p65 = decimal.Zero;
                // P_65 is P_60 minus P_61, for example 350 - 100 = 250; a negative result is
                // written as is.
                if (poz.P_60 != null || poz.P_61 != null)
                {
                    p65 = p60 - p61;
                    poz.P_65 = ((int)p65).ToString();
                }
                else { poz.P_65 = "0"; }

            }
        }
    }
}
