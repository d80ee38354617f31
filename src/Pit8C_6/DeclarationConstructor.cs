/*
 * Builds a declaration XmlDocument from a flat dictionary of field values keyed by codes such as
 * P001. Construct stores the dictionary in a field and then fills a Deklaracja object section by
 * section through private builders. Each builder reads its values through GetValue, which converts
 * the raw strings with a ValueDataTypeConverter made for the form type. When the filing purpose is
 * 2, an ORD-ZU attachment with only a header and empty detail items is added. XmlCreator then
 * turns the finished object into the document.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Xsl;
using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.TaxDeclarationForms.Pit8C_6
{
    class DeclarationConstructor
    {
        private ValueDataTypeConverter valueConverter;
        /// <summary>
        /// Holds the dictionary for the current call and is replaced on each Construct call; every
        /// builder reads from it, so Construct must set it before any builder runs.
        /// </summary>
        private Dictionary<string, string> taxDeclarationFields;
        private XmlCreator<Deklaracja> xmlCreator;

        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            this.valueConverter = new ValueDataTypeConverter(formType);
            this.xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        /// <summary>
        /// Naglowek must run before the attachment check below, because that check reads the
        /// CelZlozenia value it fills.
        /// </summary>
        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            this.taxDeclarationFields = taxDeclarationFields;

            Deklaracja form = new Deklaracja();

            form.Naglowek = Naglowek();
            form.Podmiot1 = Podmiot1();
            form.Podmiot2 = Podmiot2();
            form.PozycjeSzczegolowe = PozycjeSzczegolowe();

            // The value 2 comes from field P006. If P006 could not be converted to a signed byte,
            // Value keeps its default and no attachment is added.
            if (form.Naglowek.CelZlozenia.Value == 2)
            {
                form.Zalaczniki = new DeklaracjaZalaczniki();
                form.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();
            }
            
            return this.xmlCreator.Create(form);
        }

        /// <summary>
        /// A missing key leaves value null, and that null is still passed on, so the converter
        /// alone decides how an absent field becomes a T.
        /// </summary>
        private T GetValue<T>(string fieldName)
        {
            string value = null;
            taxDeclarationFields.TryGetValue(fieldName, out value);
            return valueConverter.GetValue<T>(fieldName, value);
        }

        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string value = null;
            taxDeclarationFields.TryGetValue(fieldName, out value);
            return valueConverter.GetValue<T>(fieldName, value, defaultValue);
        }

        private TNaglowek Naglowek()
        {
            TNaglowek p = new TNaglowek();

            p.KodFormularza = KodFormularza();
            p.WariantFormularza = 6;
            // Takes the year from P004, falls back to the current calendar year, and stores it as
            // text.
            p.Rok = this.GetValue<int>("P004", DateTime.Now.Year).ToString();

            string urzad = this.GetValue<string>("P005", "");
            try
            {
                // TKodUS member names carry an "Item" prefix, so a raw 1234 becomes Item1234
                // before parsing; a value that already has the prefix is left unchanged.
                if (!urzad.StartsWith("Item"))
                {
                    urzad = "Item" + urzad;
                }
                // If the name matches no TKodUS member, Enum.Parse throws, the exception is
                // swallowed and KodUrzedu keeps its default value.
                p.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), urzad);
            }
            catch { }
            p.CelZlozenia = CelZlozenia();

            return p;
        }

        private DeklaracjaPodmiot1 Podmiot1()
        {
            DeklaracjaPodmiot1 p = new DeklaracjaPodmiot1();
            // P007 selects the payer identity: 1 (also the default) gives a non-natural-person
            // identifier and 2 a natural-person one; any other number leaves Item null.
            int rodzajPlatnika = this.GetValue<int>("P007", 1);
            if (rodzajPlatnika == 1)
            {
                p.Item = IdentyfikatorOsobyNiefizycznej();
            }
            else if (rodzajPlatnika == 2)
            {
                p.Item = IdentyfikatorOsobyFizycznej();
            }
            return p;
        }

        private DeklaracjaPodmiot2 Podmiot2()
        {
            DeklaracjaPodmiot2 p = new DeklaracjaPodmiot2();
            p.OsobaFizyczna = IdentyfikatorOsobyFizycznejPodatnik();

            TOsobaFizyczna1AdresZamieszkania adresOsoby = new TOsobaFizyczna1AdresZamieszkania();
            string kraj = this.GetValue<string>("P014", "PL");
            // P014 defaults to PL. A value that starts with PL or contains POLSKA (case-sensitive)
            // selects the Polish address layout; anything else selects the foreign one.
            if (kraj.StartsWith("PL") || kraj.Contains("POLSKA"))
            {
                adresOsoby.Item = AdresPolskiPodatnik();
            }
            else 
            {
                adresOsoby.Item = AdresZagranicznyPodatnik();
            }

            p.AdresZamieszkania = adresOsoby;
            return p;
        }

        private PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            return new PozycjeSzczegolowe();
        }


        private TAdresPolski AdresPolskiPodatnik()
        {
            TAdresPolski p = new TAdresPolski();
            p.Wojewodztwo = this.GetValue<string>("P015");
            p.Powiat = this.GetValue<string>("P016");
            p.Gmina = this.GetValue<string>("P017");
            p.Ulica = this.GetValue<string>("P018");
            p.NrDomu = this.GetValue<string>("P019");
            p.NrLokalu = this.GetValue<string>("P020");
            p.Miejscowosc = this.GetValue<string>("P021");
            p.KodPocztowy = this.GetValue<string>("P022");
            p.Poczta = this.GetValue<string>("P023");

            return p;
        }


        private TAdresZagraniczny AdresZagranicznyPodatnik()
        {
            TAdresZagraniczny p = new TAdresZagraniczny();

            string kod = this.GetValue<string>("P014");
            try
            {
                // The country code is parsed from the same P014 text as a TKodKraju member name;
                // if parsing fails, the exception is swallowed and KodKraju keeps its default.
                p.KodKraju = (TKodKraju)Enum.Parse(typeof(TKodKraju), kod);
            }
            catch { }

            p.Ulica = this.GetValue<string>("P018");
            p.NrDomu = this.GetValue<string>("P019");
            p.NrLokalu = this.GetValue<string>("P020");
            p.Miejscowosc = this.GetValue<string>("P021");
            p.KodPocztowy = this.GetValue<string>("P022");

            return p;
        }

        private TIdentyfikatorOsobyFizycznej2 IdentyfikatorOsobyFizycznej()
        {
            TIdentyfikatorOsobyFizycznej2 p = new TIdentyfikatorOsobyFizycznej2();
            p.NIP = this.GetValue<string>("P001");
            p.Nazwisko = this.GetValue<string>("P009_1");
            p.ImiePierwsze = this.GetValue<string>("P009_2");
            p.DataUrodzenia = this.GetValue<DateTime>("P009_3");
            return p;
        }


        private TIdentyfikatorOsobyFizycznej1 IdentyfikatorOsobyFizycznejPodatnik()
        {
            TIdentyfikatorOsobyFizycznej1 p = new TIdentyfikatorOsobyFizycznej1();
            string value = this.GetValue<string>("P010");
            if (value != null)
            {
                // A value of exactly 11 characters is tagged as PESEL and any other length as NIP;
                // if P010 is absent, both the tag and Item stay unset.
                if (value.Length == 11)
                {
                    p.ItemElementName = ItemChoiceType.PESEL;
                }
                else
                {
                    p.ItemElementName = ItemChoiceType.NIP;
                }
                p.Item = value;
            }
            p.Nazwisko = this.GetValue<string>("P011");
            p.ImiePierwsze = this.GetValue<string>("P012");
            p.DataUrodzenia = this.GetValue<DateTime>("P013");
            return p;
        }

        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            TIdentyfikatorOsobyNiefizycznej p = new TIdentyfikatorOsobyNiefizycznej();

            p.NIP = this.GetValue<string>("P001");
            p.PelnaNazwa = this.GetValue<string>("P008");

            // A non-empty P008_1 overrides the name taken from P008.
            string p8_1 = this.GetValue<string>("P008_1");
            if (!string.IsNullOrEmpty(p8_1))
            {
                p.PelnaNazwa = p8_1;
            }

            string p8_2 = this.GetValue<string>("P008_2");
            if (!string.IsNullOrEmpty(p8_2))
            {
                // Dashes are stripped, so 123-456-789 becomes 123456789; a null or empty value
                // passes through unchanged.
                p8_2 = p8_2.Replace("-", "");
            }

            p.REGON = p8_2;

            return p;
        }

        private TNaglowekCelZlozenia CelZlozenia()
        {
            TNaglowekCelZlozenia p = new TNaglowekCelZlozenia();
            int value = this.GetValue<int>("P006", 1);
            try
            {
                // Convert.ToSByte throws for values outside -128..127, such as 300. The exception
                // is swallowed and Value keeps its default, which also keeps Construct from adding
                // the attachment.
                p.Value = Convert.ToSByte(value);
            }
            catch { }
            return p;
        }

        private TNaglowekKodFormularza KodFormularza()
        {
            return new TNaglowekKodFormularza();
        }

        /// <summary>
        /// The attachment gets only its header and an empty P_13 item; no field values are read
        /// into it.
        /// </summary>
        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            Zalacznik_ORDZU p = new Zalacznik_ORDZU();
            p.Naglowek = NaglowekORDZU();
            p.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
            p.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();
            return p;
        }

        private TNaglowek_ORDZU NaglowekORDZU()
        {
            TNaglowek_ORDZU p = new TNaglowek_ORDZU();
            p.KodFormularza = new TNaglowek_ORDZUKodFormularza();

            p.WariantFormularza = 2; 
            return p;
        }
    }
}
