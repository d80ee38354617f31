/*
 * Turns a flat dictionary of field values, keyed by the ids declared in
 * Cit10Z_7TaxDeclarationFormType, into a Deklaracja object graph and serializes it to an
 * XmlDocument. Construct stores the dictionary in a field, then calls the header, subject and
 * detailed-position builders. Each builder reads values through the two GetValue helpers and the
 * shared ValueDataTypeConverter. Because the dictionary is instance state, an instance should run
 * one Construct call at a time. Parse and conversion failures are caught per value, so that
 * property keeps its default and the rest of the document is still built.
 */
using eDeklaracje.TaxDeclarationFormContracts;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace eDeklaracje.TaxDeclarationForms.Cit10Z_7
{
    class DeclarationConstructor
    {
        
        #region Public members

        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            this.valueConverter = new ValueDataTypeConverter(formType);
            this.xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            // Must be assigned before any builder runs, since every GetValue call reads this
            // field.
            this.taxDeclarationFields = taxDeclarationFields;
            Deklaracja deklaracja = new Deklaracja();

            deklaracja.Naglowek = Naglowek();
            deklaracja.Podmiot1 = Podmiot1();
            deklaracja.PozycjeSzczegolowe = PozycjeSzczegolowe();
            // Pouczenia is always written as 1, whatever the input holds.
            deklaracja.Pouczenia = 1;

            return xmlCreator.Create(deklaracja);
        }

        #endregion

        #region Private

        private ValueDataTypeConverter valueConverter;
        private Dictionary<string, string> taxDeclarationFields;
        private XmlCreator<Deklaracja> xmlCreator;

        private T GetValue<T>(string fieldName)
        {
            string value = null;
            // A missing key leaves value null, which goes to the converter as is; this overload
            // supplies no fallback.
            this.taxDeclarationFields.TryGetValue(fieldName, out value);
            return this.valueConverter.GetValue<T>(fieldName, value);
        }

        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string value = null;
            this.taxDeclarationFields.TryGetValue(fieldName, out value);
            return this.valueConverter.GetValue<T>(fieldName, value, defaultValue);
        }
        
        private TNaglowek Naglowek()
        {
            TNaglowek naglowek = new TNaglowek(); 
            
            naglowek.KodFormularza = KodFormularza();
            naglowek.WariantFormularza = 7;

            // The defaults span the previous calendar year. In year Y, a missing P004 becomes 1
            // January of Y−1, and a missing P005 becomes 31 December of Y−1.
            TNaglowekOkresOd okresOd = new TNaglowekOkresOd(); okresOd.Value = GetValue<DateTime>("P004", new DateTime(DateTime.Now.Year - 1, 1, 1));
            naglowek.OkresOd = okresOd;

            TNaglowekOkresDo okresDo = new TNaglowekOkresDo(); okresDo.Value = GetValue<DateTime>("P005", new DateTime(DateTime.Now.Year - 1, 12, 31));
            naglowek.OkresDo = okresDo;

            string urzad = GetValue<string>("P006", "");
            try
            {
                // The parse expects member names with an Item prefix, so "1234" becomes "Item1234"
                // first. If parsing throws, KodUrzedu keeps its default value.
                if (!urzad.StartsWith("Item"))
                {
                    urzad = "Item" + urzad;
                }
                naglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), urzad);
            }
            catch { }

            naglowek.CelZlozenia = CelZlozenia();

            return naglowek;
        }

        private DeklaracjaPodmiot1 Podmiot1()
        {
            DeklaracjaPodmiot1 podmiot1 = new DeklaracjaPodmiot1();

            int rodzaj = GetValue<int>("P012", 1);
            // Any P012 value other than 1 or 2 leaves Item unset.
            if (rodzaj == 1)
            {
                podmiot1.Item = IdentyfikatorOsobyNiefizycznej();
            }
            else if (rodzaj == 2)
            {
                podmiot1.Item = IdentyfikatorOsobyFizycznej();
            }

            DeklaracjaPodmiot1AdresZamieszkaniaSiedziby adresZamieszkania = new DeklaracjaPodmiot1AdresZamieszkaniaSiedziby();

            string kraj = GetValue<string>("P014", "PL");
            // The test is case-sensitive, so "pl" or "Polska" produce a foreign address.
            if (kraj.StartsWith("PL") || kraj.Contains("POLSKA"))
            {
                adresZamieszkania.Item = AdresPolski();
            }
            else
            {
                adresZamieszkania.Item = AdresZagraniczny();
            }

            podmiot1.AdresZamieszkaniaSiedziby = adresZamieszkania;

            DeklaracjaPodmiot1InneNiezbedneOznaczenia inne = new DeklaracjaPodmiot1InneNiezbedneOznaczenia();
            inne.Value = GetValue<string>("P023");
            podmiot1.InneNiezbedneOznaczenia = inne;
            

            return podmiot1;
        }

        private TAdresPolski1 AdresPolski()
        {
            return new TAdresPolski1()
            {
                Wojewodztwo = GetValue<string>("P015", ""),
                Powiat = GetValue<string>("P016", ""),
                Gmina = GetValue<string>("P017", ""),
                Ulica = GetValue<string>("P018"),
                NrDomu = GetValue<string>("P019", ""),
                NrLokalu = GetValue<string>("P020"),
                Miejscowosc = GetValue<string>("P021", ""),
                KodPocztowy = GetValue<string>("P022", "")
            };
        }

        private TAdresZagraniczny AdresZagraniczny()
        {
            TAdresZagraniczny adres = new TAdresZagraniczny();

            string kraj = GetValue<string>("P014");
            try
            {
                // P014 is parsed as a TKodKraju member name. If it is missing or matches no
                // member, the exception is swallowed and KodKraju keeps its default.
                adres.KodKraju = (TKodKraju)Enum.Parse(typeof(TKodKraju), kraj);
            }
            catch { }
            
            adres.Ulica = GetValue<string>("P018");
            adres.NrDomu = GetValue<string>("P019");
            adres.NrLokalu = GetValue<string>("P020");
            adres.Miejscowosc = GetValue<string>("P021", "");
            adres.KodPocztowy = GetValue<string>("P022");

            return adres;
        }

        private TIdentyfikatorOsobyFizycznej2 IdentyfikatorOsobyFizycznej()
        {
            return new TIdentyfikatorOsobyFizycznej2()
            {
                NIP = GetValue<string>("P001"),
                Nazwisko = GetValue<string>("P013_1"),
                ImiePierwsze = GetValue<string>("P013_2"),
                DataUrodzenia = GetValue<DateTime>("P013_3")
            };
        }

        private TIdentyfikatorOsobyNiefizycznej1 IdentyfikatorOsobyNiefizycznej()
        {
            TIdentyfikatorOsobyNiefizycznej1 osobaNiefizyczna = new TIdentyfikatorOsobyNiefizycznej1();
            osobaNiefizyczna.NIP = GetValue<string>("P001");
            // P013 is not among the declared fields, so the name normally comes from P013_1, which
            // overrides it whenever it is non-empty.
            osobaNiefizyczna.PelnaNazwa = GetValue<string>("P013");
            string firma = GetValue<string>("P013_1");
            if (!String.IsNullOrEmpty(firma))
            {
                osobaNiefizyczna.PelnaNazwa = firma;
            }
            return osobaNiefizyczna;
        }

        private DeklaracjaPozycjeSzczegolowe PozycjeSzczegolowe()
        {
            DeklaracjaPozycjeSzczegolowe poz = new DeklaracjaPozycjeSzczegolowe();

            int value = GetValue<int>("P009", 0);
            // Convert.ToSByte accepts -128 to 127. An input of 2 sets P_9 = 2 and marks it
            // specified. An input of 300 throws OverflowException, which leaves P_9Specified false
            // and omits the element. A missing entry defaults to 0, which converts and is written.
            try { poz.P_9 = Convert.ToSByte(value); poz.P_9Specified = true; } catch { }

            value = GetValue<int>("P010", 0);
            try { poz.P_10 = Convert.ToSByte(value); poz.P_10Specified = true; } catch { }

            value = GetValue<int>("P011", 0);
            try { poz.P_11 = Convert.ToSByte(value); poz.P_11Specified = true; } catch { }

            return poz;
        }

        private TNaglowekCelZlozenia CelZlozenia()
        {
            TNaglowekCelZlozenia cel = new TNaglowekCelZlozenia();
            int value = GetValue<int>("P007", 1);
            // A number outside the sbyte range leaves cel.Value at its default.
            try { cel.Value = Convert.ToSByte(value); } catch { }

            return cel;
        }

        private TNaglowekKodFormularza KodFormularza()
        {
            TNaglowekKodFormularza kod = new TNaglowekKodFormularza();

            return kod;
        }

        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            Zalacznik_ORDZU result = new Zalacznik_ORDZU();
            result.Naglowek = NaglowekORDZU();
            result.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
            // NIE WPISUJEMY NIC
            result.PozycjeSzczegolowe.P_13 = "";

            return result;

        }

        private TNaglowek_ORDZU NaglowekORDZU()
        {
            TNaglowek_ORDZU naglowek = new TNaglowek_ORDZU();

            naglowek.KodFormularza = new TNaglowek_ORDZUKodFormularza();
            naglowek.WariantFormularza = 3;

            return naglowek;
        }
        #endregion
    }
}
