/*
 * Builds an IFT-1 declaration object from a dictionary that maps field codes to string values, and
 * serializes it to an XmlDocument. Construct stores the dictionary in a field, then calls the
 * header, first-subject and detail builders in turn. Each builder reads values by code through the
 * two GetValue helpers, which look up the raw string and hand it to a ValueDataTypeConverter for
 * typing. The tax office, country and purpose parses sit in empty catch blocks, so a bad value
 * leaves that property at its default and the rest of the build goes on.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml;

namespace eDeklaracje.TaxDeclarationForms.Ift1_15
{
    class DeclarationConstructor
    {
        private ValueDataTypeConverter valueConverter;

        /// <summary>
        /// Set by Construct and read by every builder through GetValue, so it must be assigned
        /// before any builder runs; the instance holds only one dictionary at a time.
        /// </summary>
        private Dictionary<string, string> taxDeclarationFields;
        private XmlCreator<Deklaracja> xmlCreator;

        public DeclarationConstructor(TaxDeclarationFormContracts.ITaxDeclarationFormType formType)
        {
            valueConverter = new ValueDataTypeConverter(formType);
            xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            this.taxDeclarationFields = taxDeclarationFields;

            Deklaracja deklaracja = new Deklaracja();
            deklaracja.Naglowek = Naglowek();
            deklaracja.Podmiot1 = Podmiot1();
            deklaracja.Podmiot2 = Podmiot2();
            deklaracja.PozycjeSzczegolowe = PozycjeSzczegolowe();
            deklaracja.Pouczenie = 1;

            return xmlCreator.Create(deklaracja);
        }

        /// <summary>
        /// A missing key leaves value null, and the converter then receives null along with the
        /// code.
        /// </summary>
        private T GetValue<T>(string fieldName)
        {
            string value = null;
            taxDeclarationFields.TryGetValue(fieldName, out value);
            return valueConverter.GetValue<T>(fieldName, value);
        }

        /// <summary>
        /// The lookup is the same as above, but the caller's default is also passed to the
        /// converter, alongside a raw value that may be null.
        /// </summary>
        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string value = null;
            taxDeclarationFields.TryGetValue(fieldName, out value);
            return valueConverter.GetValue<T>(fieldName, value, defaultValue);
        }
        private TNaglowek Naglowek()
        {
            TNaglowek naglowek = new TNaglowek();
            naglowek.KodFormularza = KodFormularza();
            naglowek.WariantFormularza = 15;

            TNaglowekOkresOd okresOd = new TNaglowekOkresOd();
            // The fallback period runs from 1 January to 31 December of the calendar year before
            // the current one; P005 below supplies the end.
            okresOd.Value = GetValue("P004", new DateTime(DateTime.Now.Year - 1, 1, 1));
            naglowek.OkresOd = okresOd;

            TNaglowekOkresDo okresDo = new TNaglowekOkresDo();
            okresDo.Value = GetValue("P005", new DateTime(DateTime.Now.Year - 1, 12, 31));
            naglowek.OkresDo = okresDo;

            var kodUrzedu = GetValue("P006", "");
            try
            {
                // Enum.Parse is given the code with an "Item" prefix, so a bare "0202" becomes
                // "Item0202" and an already prefixed value is left as it is. If parsing throws,
                // KodUrzedu keeps its default.
                if (kodUrzedu != null && !kodUrzedu.StartsWith("Item"))
                    kodUrzedu = "Item" + kodUrzedu;
                naglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), kodUrzedu);
            }
            catch { }

            naglowek.CelZlozenia = CelZlozenia();

            return naglowek;
        }

        private DeklaracjaPodmiot1 Podmiot1()
        {
            DeklaracjaPodmiot1 deklaracjaPodmiot1 = new DeklaracjaPodmiot1();

            // P008 selects the identifier: 1, also the default, gives a non-natural-person
            // identifier, 2 gives a natural-person one, and any other value leaves Item unset.
            var podmiot = GetValue("P008", 1);
            if (podmiot == 1)
            {
                deklaracjaPodmiot1.Item = IdentyfikatorOsobyNiefizycznej();
            }
            else if (podmiot == 2)
            {
                deklaracjaPodmiot1.Item = IdentyfikatorOsobyFizycznej();
            }

            DeklaracjaPodmiot1AdresZamieszkaniaSiedziby adres = new DeklaracjaPodmiot1AdresZamieszkaniaSiedziby();
            var kraj = GetValue("P010", "PL");
            // The check is case-sensitive. "PL", or anything containing "POLSKA", gives a Polish
            // address, while "pl" or "DE" gives the foreign address, which parses the same P010
            // value as a country code.
            if (kraj.StartsWith("PL") || kraj.Contains("POLSKA"))
            {
                adres.Item = AdresPolski();
            }
            else
            {
                adres.Item = AdresZagraniczny();
            }
            deklaracjaPodmiot1.AdresZamieszkaniaSiedziby = adres;

            return deklaracjaPodmiot1;
        }
        private TAdresPolski1 AdresPolski()
        {
            var adres = new TAdresPolski1();
            adres.Wojewodztwo = GetValue("P011", "");
            adres.Powiat = GetValue("P012", "");
            adres.Gmina = GetValue("P013", "");
            // Street and flat number are read without a default, so the converter gets null when
            // they are missing; the other parts default to an empty string.
            adres.Ulica = GetValue<string>("P014");
            adres.NrDomu = GetValue("P015", "");
            adres.NrLokalu = GetValue<string>("P016");
            adres.Miejscowosc = GetValue("P017", "");
            adres.KodPocztowy = GetValue("P018", "");

            return adres;
        }

        private TAdresZagraniczny AdresZagraniczny()
        {
            TAdresZagraniczny adres = new TAdresZagraniczny();

            var kod = GetValue<string>("P010");
            try
            {
                // P010 must exactly match a TKodKraju member name; if Enum.Parse throws, KodKraju
                // keeps its default.
                adres.KodKraju = (TKodKraju)Enum.Parse(typeof(TKodKraju), kod);
            }
            catch { }

            adres.Ulica = GetValue<string>("P014");
            adres.NrDomu = GetValue<string>("P015");
            adres.NrLokalu = GetValue<string>("P016");
            adres.Miejscowosc = GetValue("P017", "");
            adres.KodPocztowy = GetValue<string>("P018");

            return adres;
        }

        private DeklaracjaPodmiot2 Podmiot2()
        {
            return null;
        }

        private PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            var poz = new PozycjeSzczegolowe();

            // Both detail positions get today's date at midnight; nothing from the dictionary
            // reaches them.
            poz.P_74 = DateTime.Today;
            poz.P_75 = DateTime.Today;

            return poz;
        }
        private TIdentyfikatorOsobyFizycznej2 IdentyfikatorOsobyFizycznej()
        {
            var osoba = new TIdentyfikatorOsobyFizycznej2();
            osoba.NIP = GetValue<string>("P001");
            osoba.Nazwisko = GetValue<string>("P009_1");
            osoba.ImiePierwsze = GetValue<string>("P009_2");
            osoba.DataUrodzenia = GetValue<DateTime>("P009_3");
            return osoba;
        }
        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            TIdentyfikatorOsobyNiefizycznej i = new TIdentyfikatorOsobyNiefizycznej();
            i.NIP = GetValue<string>("P001");
            // P009 is read first and replaced by P009_1 when that is non-empty, so either code can
            // carry the full name; the Ift1_18 field list declares P009_1 for this.
            i.PelnaNazwa = GetValue<string>("P009");
            string pelnaNazwa = GetValue<string>("P009_1");
            if (!string.IsNullOrEmpty(pelnaNazwa))
                i.PelnaNazwa = pelnaNazwa;

            return i;
        }
        private TNaglowekCelZlozenia CelZlozenia()
        {
            TNaglowekCelZlozenia cel = new TNaglowekCelZlozenia();

            var c = GetValue<int>("P007", 1);
            try
            {
                // Convert.ToSByte throws for values outside -128..127, such as 300, and the catch
                // then leaves Value at its default; 1 or 2 convert directly.
                cel.Value = Convert.ToSByte(c);
            }
            catch { }

            return cel;
        }

        private TNaglowekKodFormularza KodFormularza()
        {
            return new TNaglowekKodFormularza();
        }

        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            Zalacznik_ORDZU z = new Zalacznik_ORDZU();
            z.Naglowek = NaglowekORDZU();
            z.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
            z.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();

            return z;
        }

        private TNaglowek_ORDZU NaglowekORDZU()
        {
            return new TNaglowek_ORDZU
            {
                KodFormularza = new TNaglowek_ORDZUKodFormularza(),
                WariantFormularza = 3
            };
        }
    }
}
