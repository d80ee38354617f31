/*
 * Builds the OrdU_5 declaration object from a dictionary of raw string values keyed by field codes
 * such as "P004", then serializes it to an XmlDocument. Construct stores the dictionary on the
 * instance and fills the header, the first subject and the detail section in that order, each
 * through private builder methods. Every builder reads input through GetValue, which looks up the
 * raw string and hands it to the ValueDataTypeConverter for typing and defaulting. Because the
 * dictionary lives in a field, the builders work only after Construct has set it, and a single
 * instance is not meant for concurrent Construct calls.
 */
using System;
using System.Collections.Generic;
using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.TaxDeclarationForms.OrdU_5
{
    class DeclarationConstructor
    {
        private readonly ValueDataTypeConverter valueConverter;
        /// <summary>
        /// Replaced on each Construct call and read by every GetValue; null until the first call.
        /// </summary>
        private Dictionary<string, string> taxDeclarationFields;
        private XmlCreator<Deklaracja> xmlCreator;

        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            this.valueConverter = new ValueDataTypeConverter(formType);
            xmlCreator = new XmlCreator<Deklaracja>(true);
        }


        #region Xml Construction
        public System.Xml.XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            // Must be assigned before the section builders below run, since they all read it
            // through GetValue.
            this.taxDeclarationFields = taxDeclarationFields;

            Deklaracja xml = new Deklaracja();

            xml.Naglowek = Naglowek();
            xml.Podmiot1 = Podmiot1();

            xml.PozycjeSzczegolowe = PozycjeSzczegolowe();

            return xmlCreator.Create(xml);
        }
        #endregion


        #region Helper Methods
        private T GetValue<T>(string fieldName)
        {
            string value = null;
            // A missing key leaves value null, so the converter receives null rather than an
            // exception being thrown here.
            this.taxDeclarationFields.TryGetValue(fieldName, out value);

            return this.valueConverter.GetValue<T>(fieldName, value);
        }

        /// <summary>
        /// Same lookup as above, but it passes defaultValue to the converter along with the raw
        /// string.
        /// </summary>
        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string value = null;
            this.taxDeclarationFields.TryGetValue(fieldName, out value);

            return this.valueConverter.GetValue<T>(fieldName, value, defaultValue);
        }

     

        #endregion


        #region XmlSectionAssemblies
        private TNaglowek Naglowek()
        {
            var naglowek = new TNaglowek();

            naglowek.KodFormularza = KodFormularza();
            naglowek.WariantFormularza = 5;
            
            var okresOd = new TNaglowekOkresOd();
            // Both defaults depend on the clock: run in year Y, a missing P004/P005 gives the full
            // calendar year Y-1.
            okresOd.Value = GetValue<DateTime>("P004", new DateTime(DateTime.Now.Year - 1, 1, 1));
            naglowek.OkresOd = okresOd;

            var okresDo = new TNaglowekOkresDo();
            okresDo.Value = GetValue<DateTime>("P005", new DateTime(DateTime.Now.Year - 1, 12, 31));
            naglowek.OkresDo = okresDo;

            var usco = GetValue<string>("P006", "");
            try
            {
                // A code such as "0202" becomes "Item0202" so it can match an enum member name,
                // and a value already prefixed is left unchanged.
                if (!usco.StartsWith("Item")) usco = "Item" + usco;
                // An empty or unknown code makes Enum.Parse throw, the empty catch swallows it,
                // and KodUrzedu keeps its enum default.
                naglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), usco);
            }
            catch { }

            naglowek.CelZlozenia = CelZlozenia();

            return naglowek;
        }

        private DeklaracjaPodmiot1 Podmiot1()
        {
            var p1 = new DeklaracjaPodmiot1();

            // P008 selects the subject kind: 1, the default, builds a non-natural person and 2 a
            // natural person, while any other value leaves Item null.
            var ip = GetValue<int>("P008", 1);

            if (ip == 1) p1.Item = IdentyfikatorOsobyNiefizycznej();
            else if (ip == 2) p1.Item = IdentyfikatorOsobyFizycznej();

            var ad = new DeklaracjaPodmiot1AdresZamieszkaniaSiedziby();

            string kraj = GetValue<string>("P013", "PL");
            // Missing P013 defaults to "PL", so it yields a Polish address; both checks are
            // case-sensitive, so "pl" or "Polska" go to the foreign branch.
            if (kraj.StartsWith("PL") || kraj.Contains("POLSKA"))
            {
                ad.Item = AdresPolski();
            }
            else
            {
                ad.Item = AdresZagraniczny();
            }

            p1.AdresZamieszkaniaSiedziby = ad;


            return p1;
        }

        private TAdresPolski AdresPolski()
        {
            return new TAdresPolski()
            {
                Wojewodztwo = GetValue<string>("P014", ""),
                Powiat = GetValue<string>("P015", ""),
                Gmina = GetValue<string>("P016", ""),
                Ulica = GetValue<string>("P017"),
                NrDomu = GetValue<string>("P018", ""),
                NrLokalu = GetValue<string>("P019"),
                Miejscowosc = GetValue<string>("P020", ""),
                KodPocztowy = GetValue<string>("P021", ""),
                Poczta = GetValue<string>("P022", "")
            };
        }

        private TAdresZagraniczny AdresZagraniczny()
        {
            TAdresZagraniczny ret = new TAdresZagraniczny();
            string kraj = GetValue<string>("P013");
            try
            {
                // P013 must be a TKodKraju member name, and a parse failure is swallowed, leaving
                // KodKraju at its enum default.
                ret.KodKraju = (TKodKraju)Enum.Parse(typeof(TKodKraju), kraj);
            }
            catch { }
            ret.Ulica= GetValue<string>("P017");
            ret.NrDomu =GetValue<string>("P018");
            ret.NrLokalu = GetValue<string>("P019");
            ret.Miejscowosc = GetValue<string>("P020", "");
            ret.KodPocztowy = GetValue<string>("P021");

            return ret;
        }

        private PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            return new PozycjeSzczegolowe();

        }

        private DeklaracjaPodmiot1OsobaFizyczna IdentyfikatorOsobyFizycznej()
        {
            return new DeklaracjaPodmiot1OsobaFizyczna()
            {
                NIP = GetValue<string>("P001"),
                Nazwisko = GetValue<string>("P009"),
                ImiePierwsze = GetValue<string>("P010"),
                DataUrodzenia = GetValue<DateTime>("P012")
            };
        }

        private DeklaracjaPodmiot1OsobaNiefizyczna IdentyfikatorOsobyNiefizycznej()
        {
            var p = new DeklaracjaPodmiot1OsobaNiefizyczna()
            {
                NIP = GetValue<string>("P001"),
                PelnaNazwa = GetValue<string>("P009"),
                NazwaSkrocona = GetValue<string>("P010")
                
            };
            var rg = GetValue<string>("P011");
            if(!string.IsNullOrEmpty(rg))
                rg = rg.Replace("-", "");
            p.REGON = rg;
            return p;
        }

        private TNaglowekCelZlozenia CelZlozenia()
        {
            var ret = new TNaglowekCelZlozenia();
            int rok = GetValue<int>("P007", 1);
            try
            {
                // Values outside -128..127 make Convert.ToSByte throw OverflowException, which is
                // swallowed, leaving Value at 0.
                ret.Value = Convert.ToSByte(rok);
            }
            catch { }
            return ret;
        }

        private TNaglowekKodFormularza KodFormularza()
        {
            
           return new TNaglowekKodFormularza();

        }

        #endregion
    }
}
