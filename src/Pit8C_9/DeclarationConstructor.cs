/*
 * Turns a dictionary of form field values, keyed by codes such as "P005" or "P009_1", into a
 * serialized Deklaracja XML document. Construct stores the dictionary in a field, and every
 * private builder reads it through GetValue, so those builders only work after Construct has set
 * it. The header, both Podmiot sections and the detail items are built in turn, an ORD-ZU
 * attachment is added for one filing purpose, and the totals are recomputed before serialization.
 * The public SumUpFields overload runs only the totals step on an existing XML document and does
 * not touch the dictionary.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.TaxDeclarationForms.Pit8C_9
{
    internal class DeclarationConstructor
    {
        private ValueDataTypeConverter valueConverter;
        /// <summary>
        /// Set on each Construct call and read by every GetValue call; it stays null until
        /// Construct runs, so GetValue would throw on it before then.
        /// </summary>
        private Dictionary<string, string> taxDeclarationFields;
        private XmlCreator<Deklaracja> xmlCreator;

        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            this.valueConverter = new ValueDataTypeConverter(formType);
            this.xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        /// <summary>
        /// The builders run in the order of the XML sections. SumUpFields runs last, so its
        /// computed P_34, P_35 and P_36/P_37 replace any P034 or P035 values read from the
        /// dictionary.
        /// </summary>
        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            this.taxDeclarationFields = taxDeclarationFields;

            Deklaracja declaration = new Deklaracja();
            declaration.Naglowek = Naglowek();
            declaration.Podmiot1 = Podmiot1();
            declaration.Podmiot2 = Podmiot2();
            declaration.PozycjeSzczegolowe = PozycjeSzczegolowe();
            declaration.Pouczenie = 1;

            // Only filing purpose 2 gets an ORD-ZU attachment; for any other purpose Zalaczniki
            // stays null.
            if (declaration.Naglowek.CelZlozenia.Value == 2)
            {
                declaration.Zalaczniki = new DeklaracjaZalaczniki();
                declaration.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();
            }

            SumUpFields(declaration);

            return this.xmlCreator.Create(declaration);
        }

        /// <summary>
        /// Deserializes the document, recomputes the totals and serializes it again; the dictionary
        /// is not read, so this works without a prior Construct.
        /// </summary>
        public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
        {
            Deklaracja declaration = this.xmlCreator.Create(xmlDeclaration);
            SumUpFields(declaration);

            return this.xmlCreator.Create(declaration);
        }

        /// <summary>
        /// A missing key leaves value null, and the converter decides what null becomes for the
        /// field.
        /// </summary>
        private T GetValue<T>(string fieldName)
        {
            string value = null;
            this.taxDeclarationFields.TryGetValue(fieldName, out value);
            return this.valueConverter.GetValue<T>(fieldName, value);
        }

        /// <summary>
        /// Same lookup as above, but the converter is given a fallback to use when the field has no
        /// usable value.
        /// </summary>
        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string value = null;
            this.taxDeclarationFields.TryGetValue(fieldName, out value);
            return this.valueConverter.GetValue<T>(fieldName, value, defaultValue);
        }

        private TNaglowek Naglowek()
        {
            TNaglowek header = new TNaglowek();
            header.KodFormularza = KodFormularza();
            header.WariantFormularza = 9;
            // When P004 is absent, the current year is passed as the fallback.
            header.Rok = GetValue<int>("P004", DateTime.Now.Year).ToString();
            string kodUrzedu = GetValue<string>("P005", "");
            try
            {
                // Codes are prefixed before parsing, so "1234" is parsed as "Item1234". If parsing
                // fails, the exception is swallowed and KodUrzedu keeps its default enum value.
                if (!kodUrzedu.StartsWith("Item")) kodUrzedu = "Item" + kodUrzedu;
                header.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), kodUrzedu);
            }
            catch { }
            header.CelZlozenia = CelZlozenia();
            return header;
        }

        private DeklaracjaPodmiot1 Podmiot1()
        {
            DeklaracjaPodmiot1 podmiot1 = new DeklaracjaPodmiot1();

            // P007 picks the identifier shape. 1, which is also the fallback, gives the
            // non-natural-person form and 2 gives the natural-person form. Any other value leaves
            // Item null.
            int rodzaj = GetValue<int>("P007", 1);
            if (rodzaj == 1)
            {
                podmiot1.Item = IdentyfikatorOsobyNiefizycznej();
            }
            else if (rodzaj == 2)
            {
                podmiot1.Item = IdentyfikatorOsobyFizycznej();
            }

            return podmiot1;
        }

        private DeklaracjaPodmiot2 Podmiot2()
        {
            DeklaracjaPodmiot2 podmiot2 = new DeklaracjaPodmiot2();
            podmiot2.OsobaFizyczna = IdentyfikatorOsobyFizycznejPodatnik();

            TOsobaFizyczna1AdresZamieszkania tOsobaFizyczna1AdresZamieszkania = new TOsobaFizyczna1AdresZamieszkania();
            // A country that starts with "PL" or contains "POLSKA" selects the Polish address
            // shape. Anything else, such as "DE", goes to the foreign shape, which parses the same
            // P014 value again as a country code.
            string kraj = GetValue<string>("P014", "PL");
            if (kraj.StartsWith("PL") || kraj.Contains("POLSKA"))
            {
                tOsobaFizyczna1AdresZamieszkania.Item = AdresPolskiPodatnik();
            }
            else
            {
                tOsobaFizyczna1AdresZamieszkania.Item = AdresZagranicznyPodatnik();
            }
            podmiot2.AdresZamieszkania = tOsobaFizyczna1AdresZamieszkania;

            return podmiot2;
        }

        private PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            PozycjeSzczegolowe p = new PozycjeSzczegolowe();
            
            // Each present amount is copied and its Specified flag is set to match, so absent
            // fields are left out of the XML. P034 does not set a flag here because SumUpFields
            // always sets it.
            decimal? value = GetValue<decimal?>("P024", null); if (value.HasValue) { p.P_24 = value.Value; } p.P_24Specified = value.HasValue;
            value = GetValue<decimal?>("P025", null); if (value.HasValue) { p.P_25 = value.Value; } p.P_25Specified = value.HasValue;
            value = GetValue<decimal?>("P026", null); if (value.HasValue) { p.P_26 = value.Value; } p.P_26Specified = value.HasValue;
            value = GetValue<decimal?>("P027", null); if (value.HasValue) { p.P_27 = value.Value; } p.P_27Specified = value.HasValue;
            value = GetValue<decimal?>("P028", null); if (value.HasValue) { p.P_28 = value.Value; } p.P_28Specified = value.HasValue;
            value = GetValue<decimal?>("P029", null); if (value.HasValue) { p.P_29 = value.Value; } p.P_29Specified = value.HasValue;
            value = GetValue<decimal?>("P030", null); if (value.HasValue) { p.P_30 = value.Value; } p.P_30Specified = value.HasValue;
            value = GetValue<decimal?>("P031", null); if (value.HasValue) { p.P_31 = value.Value; } p.P_31Specified = value.HasValue;
            value = GetValue<decimal?>("P032", null); if (value.HasValue) { p.P_32 = value.Value; } p.P_32Specified = value.HasValue;
            value = GetValue<decimal?>("P033", null); if (value.HasValue) { p.P_33 = value.Value; } p.P_33Specified = value.HasValue;
            value = GetValue<decimal?>("P034", null); if (value.HasValue) { p.P_34 = value.Value; }
            value = GetValue<decimal?>("P035", null); if (value.HasValue) { p.P_35 = value.Value; } p.P_35Specified = value.HasValue;
            value = GetValue<decimal?>("P038", null); if (value.HasValue) { p.P_38 = value.Value; } p.P_38Specified = value.HasValue;

            return p;
        }

        private TAdresPolski AdresPolskiPodatnik()
        {
            return new TAdresPolski
            {
                Wojewodztwo = GetValue<string>("P015"),
                Powiat = GetValue<string>("P016"),
                Gmina = GetValue<string>("P017"),
                Ulica = GetValue<string>("P018"),
                NrDomu = GetValue<string>("P019"),
                NrLokalu = GetValue<string>("P020"),
                Miejscowosc = GetValue<string>("P021"),
                KodPocztowy = GetValue<string>("P022"),
                Poczta = GetValue<string>("P023"),
            };
        }

        private TAdresZagraniczny AdresZagranicznyPodatnik()
        {
            TAdresZagraniczny tAdresZagraniczny = new TAdresZagraniczny();
            // If P014 does not parse as a TKodKraju name, the exception is swallowed and KodKraju
            // keeps its default value.
            string kodKraju = GetValue<string>("P014");
            try
            {
                tAdresZagraniczny.KodKraju = (TKodKraju)Enum.Parse(typeof(TKodKraju), kodKraju);
            }
            catch { }
            tAdresZagraniczny.Ulica = GetValue<string>("P018");
            tAdresZagraniczny.NrDomu = GetValue<string>("P019");
            tAdresZagraniczny.NrLokalu = GetValue<string>("P020");
            tAdresZagraniczny.Miejscowosc = GetValue<string>("P021");
            tAdresZagraniczny.KodPocztowy = GetValue<string>("P022");
            return tAdresZagraniczny;
        }

        private TIdentyfikatorOsobyFizycznej2 IdentyfikatorOsobyFizycznej()
        {
            return new TIdentyfikatorOsobyFizycznej2
            {
                NIP = GetValue<string>("P001"),
                Nazwisko = GetValue<string>("P009_1"),
                ImiePierwsze = GetValue<string>("P009_2"),
                DataUrodzenia = GetValue<DateTime>("P009_3"),
            };
        }

        private TIdentyfikatorOsobyFizycznej1 IdentyfikatorOsobyFizycznejPodatnik()
        {
            TIdentyfikatorOsobyFizycznej1 identyfikatorOsobyFizycznej = new TIdentyfikatorOsobyFizycznej1();
            
            // Dashes are removed before checking the length. Exactly 11 characters selects PESEL,
            // and anything else selects NIP; for example, "123-456-78-90" becomes "1234567890",
            // which has 10 characters and so selects NIP. A missing P010 leaves both Item and
            // ItemElementName unset.
            string numerIdentyfikacyjny = GetValue<string>("P010");
            if (numerIdentyfikacyjny != null)
            {
                numerIdentyfikacyjny = numerIdentyfikacyjny.Replace("-", "");
                if (numerIdentyfikacyjny.Length == 11)
                {
                    identyfikatorOsobyFizycznej.ItemElementName = ItemChoiceType.PESEL;
                }
                else
                {
                    identyfikatorOsobyFizycznej.ItemElementName = ItemChoiceType.NIP;
                }
                identyfikatorOsobyFizycznej.Item = numerIdentyfikacyjny;
            }
            identyfikatorOsobyFizycznej.Nazwisko = GetValue<string>("P011");
            identyfikatorOsobyFizycznej.ImiePierwsze = GetValue<string>("P012");
            identyfikatorOsobyFizycznej.DataUrodzenia = GetValue<DateTime>("P013");

            return identyfikatorOsobyFizycznej;
        }

        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            TIdentyfikatorOsobyNiefizycznej tIdentyfikatorOsobyFizycznej = new TIdentyfikatorOsobyNiefizycznej();
            tIdentyfikatorOsobyFizycznej.NIP = GetValue<string>("P001");
            // A non-empty P008_1 replaces the P008 name. REGON has its dashes stripped, and an
            // empty value is stored as it stands.
            tIdentyfikatorOsobyFizycznej.PelnaNazwa = GetValue<string>("P008");
            string pelnaNazwa = GetValue<string>("P008_1");
            if (!string.IsNullOrEmpty(pelnaNazwa))
            {
                tIdentyfikatorOsobyFizycznej.PelnaNazwa = pelnaNazwa;
            }
            string regon = GetValue<string>("P008_2");
            if (!string.IsNullOrEmpty(regon))
            {
                regon = regon.Replace("-", "");
            }
            tIdentyfikatorOsobyFizycznej.REGON = regon;

            return tIdentyfikatorOsobyFizycznej;
        }

        private TNaglowekCelZlozenia CelZlozenia()
        {
            TNaglowekCelZlozenia tNaglowekCelZlozenia = new TNaglowekCelZlozenia();
            // Convert.ToSByte throws for values outside -128..127, and that exception is
            // swallowed, so Value then keeps its default of 0.
            int cel = GetValue<int>("P006", 1);
            try { tNaglowekCelZlozenia.Value = Convert.ToSByte(cel); }
            catch { }
            return tNaglowekCelZlozenia;
        }

        private TNaglowekKodFormularza KodFormularza()
        {
            // The attribute values come from the TNaglowekKodFormularza constructor; the text
            // Value is left at its enum default.
            return new TNaglowekKodFormularza();
        }

        private void SumUpFields(Deklaracja declaration)
        {
            PozycjeSzczegolowe p = declaration.PozycjeSzczegolowe;
            if (p != null)
            {
                // Unspecified fields become null, so they count as absent rather than as zero when
                // deciding whether a total exists.
                decimal? p24 = p.P_24Specified ? (decimal?)p.P_24 : null;
                decimal? p25 = p.P_25Specified ? (decimal?)p.P_25 : null;
                decimal? p26 = p.P_26Specified ? (decimal?)p.P_26 : null;
                decimal? p27 = p.P_27Specified ? (decimal?)p.P_27 : null;
                decimal? p28 = p.P_28Specified ? (decimal?)p.P_28 : null;
                decimal? p29 = p.P_29Specified ? (decimal?)p.P_29 : null;
                decimal? p30 = p.P_30Specified ? (decimal?)p.P_30 : null;
                decimal? p31 = p.P_31Specified ? (decimal?)p.P_31 : null;
                decimal? p32 = p.P_32Specified ? (decimal?)p.P_32 : null;
                decimal? p33 = p.P_33Specified ? (decimal?)p.P_33 : null;

                // P_34 sums P_24, P_26, P_28, P_30 and P_32, with a floor of 0. If none of them is
                // present, it is 0, and it is always marked specified. For example, P_24=100 and
                // P_26=50 give P_34=150.
                decimal p34 = (p24.HasValue || p26.HasValue || p28.HasValue || p30.HasValue || p32.HasValue) ? 
                    Math.Max(0, (p24 ?? 0m) + (p26 ?? 0m) + (p28 ?? 0m) + (p30 ?? 0m) + (p32 ?? 0m)) : 0m;
                p.P_34 = p34;
                p.P_34Specified = true;

                // P_35 sums the odd fields P_25 to P_33 with a floor of 0, but stays null and
                // unspecified when none is present. For example, P_25=200 alone gives P_35=200.
                decimal? p35 = ((p25.HasValue || p27.HasValue || p29.HasValue || p31.HasValue || p33.HasValue) ?
                    p35 = Math.Max(0, (p25 ?? 0m) + (p27 ?? 0m) + (p29 ?? 0m) + (p31 ?? 0m) + (p33 ?? 0m)) : (decimal?)null);
                if (p35.HasValue)
                {
                    p.P_35 = p35.Value;
                    p.P_35Specified = true;
                }
                else
                {
                    p.P_35Specified = false;
                }
                decimal? p36 = null;
                decimal? p37 = null;
                // A null P_35 counts as 0 here. If P_34 is at least P_35, the difference goes into
                // the P_36 choice; otherwise it goes into P_37. With 150 and 200, the P_37 choice
                // is taken with 50. Equal totals go to P_36 with 0.
                if (p34 >= (p35 ?? 0))
                {
                    p36 = p34 - (p35 ?? 0);
                    p37 = null;
                    p.ItemElementName = ItemChoiceType1.P_36;
                    p.Item = p36.Value;
                }
                else
                {
                    p36 = null;
                    p37 = (p35 ?? 0) - p34;
                    p.ItemElementName = ItemChoiceType1.P_37;
                    p.Item = p37.Value;
                }
            }
        }

        /// <summary>
        /// The attachment gets a header and an empty P_13 element; none of its items are filled
        /// from the dictionary.
        /// </summary>
        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            Zalacznik_ORDZU oZu = new Zalacznik_ORDZU();
            oZu.Naglowek = NaglowekORDZU();
            oZu.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();

            oZu.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();

            return oZu;
        }

        private TNaglowek_ORDZU NaglowekORDZU()
        {
            TNaglowek_ORDZU oZuNaglowek = new TNaglowek_ORDZU();
            // The ORD-ZU KodFormularza constructor supplies its attributes; only the variant
            // number is set here.
            oZuNaglowek.KodFormularza = new TNaglowek_ORDZUKodFormularza();
            oZuNaglowek.WariantFormularza = 3;

            return oZuNaglowek;
        }
    }
}
