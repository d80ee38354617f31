/*
 * Builds the XML document for an IFT-2 (7) declaration from a flat dictionary keyed by field codes
 * such as P001 or P009_1. Construct stores the dictionary in an instance field. It then fills the
 * header, payer, taxpayer and detail parts in turn, and every builder reads its input through the
 * two GetValue overloads and the converter made for the form type. The header has to be built
 * first, because its purpose code decides whether a correction attachment is added. Since the
 * dictionary lives in a field, one instance must not run two Construct calls at the same time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.TaxDeclarationForms.Ift2_7
{
    class DeclarationConstructor
    {
        /// <summary>
        /// Created once in the constructor and reused by every Construct call to turn raw strings
        /// into typed values.
        /// </summary>
        private ValueDataTypeConverter valueConverter;
        /// <summary>
        /// Replaced, not merged, at the start of each Construct call; every builder method reads
        /// from it.
        /// </summary>
        private Dictionary<string, string> taxDeclarationFields;
        XmlCreator<Deklaracja> xmlCreator; 

        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            valueConverter = new ValueDataTypeConverter(formType);
            xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        /// <summary>
        /// Missing keys fall back to the defaults given in each builder. Values that fail to parse
        /// as enums or sbytes are left unset instead of raising, so the result depends only on the
        /// dictionary and the current date.
        /// </summary>
        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            this.taxDeclarationFields = taxDeclarationFields;

            Deklaracja declaration = new Deklaracja();

            declaration.Naglowek = Naglowek();
            declaration.Podmiot1 = Podmiot1();
            declaration.Podmiot2 = Podmiot2();
            declaration.PozycjeSzczegolowe = PozycjeSzczegolowe();

            // CelZlozenia() always returns an object, so reading Value is safe here. Purpose code
            // 2 adds the ORD-ZU attachment, and any other value, such as 1, leaves Zalaczniki
            // null.
            if (declaration.Naglowek.CelZlozenia.Value == 2)
            {
                declaration.Zalaczniki = new DeklaracjaZalaczniki();
                declaration.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();
            }

            return xmlCreator.Create(declaration);
        }

        /// <summary>
        /// An absent key leaves valueString null, because TryGetValue sets its out argument to
        /// default. The converter then decides what a null string means for T.
        /// </summary>
        private T GetValue<T>(string fieldName)
        {
            string valueString = null;
            taxDeclarationFields.TryGetValue(fieldName, out valueString);
            T value = valueConverter.GetValue<T>(fieldName, valueString);
            return value;
        }

        /// <summary>
        /// Used for fields that need a stated fallback, such as the dates and the required address
        /// parts. The fallback is handed to the converter together with the raw string.
        /// </summary>
        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string valueString = null;
            taxDeclarationFields.TryGetValue(fieldName, out valueString);
            return valueConverter.GetValue<T>(fieldName, valueString, defaultValue);
        }

        private TNaglowek Naglowek()
        {
            TNaglowek naglowek = new TNaglowek();

            naglowek.KodFormularza = KodFormularza();
            naglowek.WariantFormularza = 7;

            TNaglowekOkresOd okresOd = new TNaglowekOkresOd();
            // Without P004 or P005, the period falls back to the whole previous calendar year: run
            // during year Y, it spans 1 January to 31 December of Y-1.
            okresOd.Value = GetValue("P004",new DateTime(DateTime.Now.Year-1,1,1));
            naglowek.OkresOd = okresOd;

            TNaglowekOkresDo okresDo = new TNaglowekOkresDo();
            okresDo.Value = GetValue("P005",new DateTime(DateTime.Now.Year-1,12,31));
            naglowek.OkresDo = okresDo;

            // Item is prepended when it is missing, so a bare code X is parsed as ItemX and ItemX
            // is left as it is. An unknown name or any other exception is swallowed, and KodUrzedu
            // keeps its default enum value.
            string codeString = GetValue<string>("P006","");
            try
            {
                if (!codeString.StartsWith("Item"))
                    codeString = "Item" + codeString;
                naglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), codeString);
            }
            catch
            {
            }

            naglowek.CelZlozenia = CelZlozenia();

            return naglowek;
        }

        private DeklaracjaPodmiot1 Podmiot1()
        {
            DeklaracjaPodmiot1 result = new DeklaracjaPodmiot1();

            // P008 selects the identifier shape: 1 (the fallback) gives a non-natural person and 2
            // a natural person. Any other number leaves Item unset.
            int typ = GetValue<int>("P008", 1);
            if (typ == 1)
            {
                result.Item = IdentyfikatorOsobyNiefizycznej();
            }
            else if (typ == 2)
            {
                result.Item = IdentyfikatorOsobyFizycznej();
            }
            DeklaracjaPodmiot1AdresZamieszkaniaSiedziby adres = new DeklaracjaPodmiot1AdresZamieszkaniaSiedziby();
            // The test is case-sensitive. A value starting with PL or containing POLSKA picks the
            // Polish address, while Polska or pl goes to the foreign branch.
            string kod = GetValue<string>("P010", "PL");
            if (kod.StartsWith("PL") || kod.Contains("POLSKA"))
            {
                adres.Item = AdresPolski();
            }
            else
            {
                adres.Item = AdresZagraniczny();
            }
            result.AdresZamieszkaniaSiedziby = adres;

            return result;
        }
        private TAdresPolski AdresPolski()
        {
            // The fields given an empty-string fallback are the ones this address always fills.
            // Street and flat number are left to whatever the converter returns for a missing key.
            return new TAdresPolski
                       {
                           Wojewodztwo = GetValue<string>("P011",""),
                           Powiat = GetValue<string>("P012",""),
                           Gmina = GetValue<string>("P013",""),
                           Ulica = GetValue<string>("P014"),
                           NrDomu = GetValue<string>("P015",""),
                           NrLokalu = GetValue<string>("P016"),
                           Miejscowosc = GetValue<string>("P017",""),
                           KodPocztowy = GetValue<string>("P018",""),
                           Poczta = GetValue<string>("P019","")
                       };
        }
        private TAdresZagraniczny AdresZagraniczny()
        {
            TAdresZagraniczny result = new TAdresZagraniczny();
            // Parses the same P010 value that sent control here directly as a TKodKraju name. A
            // failed parse, including a null value, is swallowed and KodKraju keeps its default.
            string valueString = GetValue<string>("P010");
            try
            {
                result.KodKraju = (TKodKraju)Enum.Parse(typeof(TKodKraju), valueString);
            }
            catch
            {
            }
            result.Ulica = GetValue<string>("P014");
            result.NrDomu = GetValue<string>("P015");
            result.NrLokalu = GetValue<string>("P016");
            result.Miejscowosc = GetValue<string>("P017","");
            result.KodPocztowy = GetValue<string>("P018");
            return result;
        }
        private DeklaracjaPodmiot2 Podmiot2()
        {
            // The seat address is built only when P027 yields a non-null value; otherwise
            // AdresSiedziby stays null.
            return new DeklaracjaPodmiot2
            {
                OsobaNieFizZagr = IdentyfikatorOsobyNieFizZagrPodatnik(),
                AdresSiedziby = GetValue<string>("P027") != null ? AdresZagranicznySiedzibyPodatnik() : null,
            };
        }

        private PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            // Both positions get the build date, not values from the input dictionary.
            return new PozycjeSzczegolowe()
                       {
                           P_114 = DateTime.Today,
                           P_115 = DateTime.Today,
                       };
        }
        

        private DeklaracjaPodmiot2AdresSiedziby AdresZagranicznySiedzibyPodatnik()
        {
            DeklaracjaPodmiot2AdresSiedziby result = new DeklaracjaPodmiot2AdresSiedziby();
            
            // P027 to P032 fill the taxpayer's seat address. The country code is parsed as in
            // AdresZagraniczny, and parse failures are swallowed.
            string valueString = GetValue<string>("P027");
            try
            {
                result.KodKraju = (TKodKraju)Enum.Parse(typeof(TKodKraju), valueString);
            }
            catch
            {
            }
            result.Miejscowosc = GetValue<string>("P028");
            result.KodPocztowy = GetValue<string>("P029");
            result.Ulica = GetValue<string>("P030");
            result.NrDomu = GetValue<string>("P031");
            result.NrLokalu = GetValue<string>("P032");
            return result;
        }
        private TIdentyfikatorOsobyFizycznej IdentyfikatorOsobyFizycznej()
        {
            // For a natural-person payer, P009_1 and P009_2 are read as surname and first name.
            // IdentyfikatorOsobyNiefizycznej reads the same keys as name and REGON.
            return new TIdentyfikatorOsobyFizycznej()
            {
                NIP = GetValue<string>("P001"),
                Nazwisko = GetValue<string>("P009_1"),
                ImiePierwsze = GetValue<string>("P009_2"),
                DataUrodzenia = GetValue<DateTime>("P009_3"),
            };
        }

        private DeklaracjaPodmiot2OsobaNieFizZagr IdentyfikatorOsobyNieFizZagrPodatnik()
        {
            
            DeklaracjaPodmiot2OsobaNieFizZagr result = new DeklaracjaPodmiot2OsobaNieFizZagr
                                                           {
                                                               NIP = GetValue<string>("P020"),
                                                               PelnaNazwa = GetValue<string>("P021"),
                                                               SkroconaNazwa = GetValue<string>("P022")
                                                           };
            

            // The element is attached only when P023 converts to a non-null value; otherwise
            // DataRozpoczeciaDzialalnosci stays null.
            DateTime? dataRozpoczecia = GetValue<DateTime?>("P023");
           
            if (dataRozpoczecia!=null)
            {
                DeklaracjaPodmiot2OsobaNieFizZagrDataRozpoczeciaDzialalnosci dataRozpoczeciaDzialalnosci = new DeklaracjaPodmiot2OsobaNieFizZagrDataRozpoczeciaDzialalnosci();
                dataRozpoczeciaDzialalnosci.Value = dataRozpoczecia.Value;
                result.DataRozpoczeciaDzialalnosci = dataRozpoczeciaDzialalnosci;
            }

            DeklaracjaPodmiot2OsobaNieFizZagrRodzajIdentyfikacji rodzajIdnetyfikacji = new DeklaracjaPodmiot2OsobaNieFizZagrRodzajIdentyfikacji();
            // Values outside -128 to 127 make Convert.ToSByte throw OverflowException. The
            // exception is swallowed, Value stays as constructed, and the element is still
            // attached.
            int rodzajIdentyfikacji = GetValue<int>("P024", 1);
            try
            {
                rodzajIdnetyfikacji.Value = Convert.ToSByte(rodzajIdentyfikacji);
            }
            catch
            {
            }
            result.RodzajIdentyfikacji = rodzajIdnetyfikacji;

            DeklaracjaPodmiot2OsobaNieFizZagrNumerIdentyfikacyjnyPodatnika numerIdentyfikacyjnyPodatnika = new DeklaracjaPodmiot2OsobaNieFizZagrNumerIdentyfikacyjnyPodatnika();
            numerIdentyfikacyjnyPodatnika.Value = GetValue<string>("P025");
            result.NumerIdentyfikacyjnyPodatnika = numerIdentyfikacyjnyPodatnika;

            DeklaracjaPodmiot2OsobaNieFizZagrKodKrajuWydania kodKrajuWydania = new DeklaracjaPodmiot2OsobaNieFizZagrKodKrajuWydania();
            // As with the other country codes, a missing or unparsable P026 leaves the enum at its
            // default without error.
            string valueString = GetValue<string>("P026");
            try
            {
                kodKrajuWydania.Value = (TKodKraju)Enum.Parse(typeof(TKodKraju), valueString);
            }
            catch
            {
            }
            result.KodKrajuWydania = kodKrajuWydania;

            return result;
        }

        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            TIdentyfikatorOsobyNiefizycznej result = new TIdentyfikatorOsobyNiefizycznej();
            result.NIP = GetValue<string>("P001");
            // A non-empty P009_1 replaces the P009 name, so P009_1 wins when both are present.
            result.PelnaNazwa = GetValue<string>("P009");
            string tempString = GetValue<string>("P009_1");
            if (!String.IsNullOrEmpty(tempString))
            {
                result.PelnaNazwa = tempString;
            }
            // Hyphens are stripped, so 12-345 becomes 12345. Null or empty input passes through
            // unchanged.
            tempString = GetValue<string>("P009_2");
            if (!String.IsNullOrEmpty(tempString))
            {
                tempString = tempString.Replace("-", "");
            }
            result.REGON = tempString;
            return result;
        }

        private TNaglowekCelZlozenia CelZlozenia()
        {
            
            TNaglowekCelZlozenia result = new TNaglowekCelZlozenia();
            // P007 falls back to 1. A value such as 300 overflows ToSByte; the exception is
            // swallowed and Value stays as constructed, and Construct later compares that Value
            // with 2.
            int value = GetValue<int>("P007", 1);
            try
            {
                result.Value = Convert.ToSByte(value);
            }
            catch
            {
            }
            return result;
        }

        private TNaglowekKodFormularza KodFormularza()
        {
            // The constructor of the new instance fills the kodSystemowy, kodPodatku,
            // rodzajZobowiazania and wersjaSchemy attributes with fixed IFT-2 (7) values. The text
            // Value keeps its default.
            return new TNaglowekKodFormularza();
        }

        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            // Called only for corrections. It takes nothing from the dictionary, leaving the
            // detail positions with an empty P_13.
            Zalacznik_ORDZU ordZu = new Zalacznik_ORDZU();
            
            ordZu.Naglowek = NaglowekORDZU();
            ordZu.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
            ordZu.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();

            return ordZu;
        }

        private TNaglowek_ORDZU NaglowekORDZU()
        {
            // The attachment header variant is fixed at 2, separate from the main form's variant
            // 7.
            return new TNaglowek_ORDZU()
                       {
                           KodFormularza = new TNaglowek_ORDZUKodFormularza(),
                           WariantFormularza = 2
                       };
        }
    }
}
