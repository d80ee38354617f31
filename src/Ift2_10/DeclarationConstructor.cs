using System;
using System.Collections.Generic;
using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.TaxDeclarationForms.Ift2_10
{
    class DeclarationConstructor
    {
        ValueDataTypeConverter valueConverter;
        Dictionary<string, string> taxDeclarationFields;
        XmlCreator<Deklaracja> xmlCreator;

        /// <summary>
        /// Konstruktor konstruktora deklaracji do tworzenia deklaracji IFT-2 10.
        /// </summary>
        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            valueConverter = new ValueDataTypeConverter(formType);

            xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        /// <summary>
        /// Zwraca XML z wypełnionymi wartościami deklaracji.
        /// </summary>
        /// <param name="taxDeclarationFields">Pola deklaracji i wartości</param>
        public System.Xml.XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            this.taxDeclarationFields = taxDeclarationFields;

            Deklaracja taxDeclaration = new Deklaracja();
            taxDeclaration.Naglowek = Naglowek();
            taxDeclaration.Podmiot1 = Podmiot1();
            taxDeclaration.Podmiot2 = Podmiot2();
            taxDeclaration.PozycjeSzczegolowe = PozycjeSzczegolowe();
            taxDeclaration.Pouczenie = 1;
            return xmlCreator.Create(taxDeclaration);
        }

        private T GetValue<T>(string fieldName)
        {
            string fieldValue = null;
            taxDeclarationFields.TryGetValue(fieldName, out fieldValue);
            return valueConverter.GetValue<T>(fieldName, fieldValue);
        }

        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string fieldValue = null;
            taxDeclarationFields.TryGetValue(fieldName, out fieldValue);

            return valueConverter.GetValue<T>(fieldName, fieldValue, defaultValue);
        }

        private TNaglowek Naglowek()
        {
            TNaglowek naglowekField = new TNaglowek();

            naglowekField.KodFormularza = KodFormularza();
            naglowekField.WariantFormularza = 10;

            naglowekField.OkresOd = new TNaglowekOkresOd() { Value = GetValue<DateTime>("P004", new DateTime(DateTime.Now.Year - 1, 1, 1)) };
            naglowekField.OkresDo = new TNaglowekOkresDo() { Value = GetValue<DateTime>("P005", new DateTime(DateTime.Now.Year - 1, 12, 31)) };
            naglowekField.CelZlozenia = CelZlozenia();

            return naglowekField;
        }

        private DeklaracjaPodmiot1 Podmiot1()
        {
            DeklaracjaPodmiot1 podmiot1 = new DeklaracjaPodmiot1();
            int rodzajPodmiotu = GetValue("P008", 1);

            if (rodzajPodmiotu == 1)
                podmiot1.Item = IdentyfikatorOsobyNiefizycznej();
            else if (rodzajPodmiotu == 2)
                podmiot1.Item = IdentyfikatorOsobyFizycznej();

            podmiot1.AdresZamieszkaniaSiedziby = new DeklaracjaPodmiot1AdresZamieszkaniaSiedziby();
            string kraj = GetValue<string>("P010", "PL");

            if (kraj.StartsWith("PL") || kraj.Contains("POLSKA"))
            {
                podmiot1.AdresZamieszkaniaSiedziby.Item = AdresPolski();
            }
            else
            {
                podmiot1.AdresZamieszkaniaSiedziby.Item = AdresZagraniczny();
            }

            return podmiot1;
        }

        private TAdresPolski1 AdresPolski()
        {
            return new TAdresPolski1()
            {
                Wojewodztwo = GetValue<string>("P011", ""),
                Powiat = GetValue<string>("P012", ""),
                Gmina = GetValue<string>("P013", ""),
                Ulica = GetValue<string>("P014"),
                NrDomu = GetValue<string>("P015", ""),
                NrLokalu = GetValue<string>("P016"),
                Miejscowosc = GetValue<string>("P017", ""),
                KodPocztowy = GetValue<string>("P018", "")
            };
        }

        private TAdresZagraniczny AdresZagraniczny()
        {
            TAdresZagraniczny zagraniczny = new TAdresZagraniczny();

            string kraj = GetValue<string>("P010");

            try
            {
                zagraniczny.KodKraju = (TKodKraju)System.Enum.Parse(typeof(TKodKraju), kraj);
            }
            catch
            {
            }

            zagraniczny.Ulica = GetValue<string>("P014");
            zagraniczny.NrDomu = GetValue<string>("P015");
            zagraniczny.NrLokalu = GetValue<string>("P016");
            zagraniczny.Miejscowosc = GetValue<string>("P017", "");
            zagraniczny.KodPocztowy = GetValue<string>("P018");

            return zagraniczny;
        }

        private DeklaracjaPodmiot2 Podmiot2()
        {
            DeklaracjaPodmiot2 podmiot2 = new DeklaracjaPodmiot2()
            {
                OsobaNieFizZagr = IdentyfikatorOsobyNieFizZagrPodatnik(),
                AdresSiedziby = GetValue<string>("P026") != null ? AdresZagranicznySiedzibyPodatnik() : null
            };

            return podmiot2;
        }
        private DeklaracjaPozycjeSzczegolowe PozycjeSzczegolowe()
        {
            DeklaracjaPozycjeSzczegolowe szczegoloweField = new DeklaracjaPozycjeSzczegolowe();

            szczegoloweField.P_117 = DateTime.Today;
            szczegoloweField.P_118 = DateTime.Today;

            return szczegoloweField;
        }

        private DeklaracjaPodmiot2AdresSiedziby AdresZagranicznySiedzibyPodatnik()
        {
            DeklaracjaPodmiot2AdresSiedziby adresSiedzibyField = new DeklaracjaPodmiot2AdresSiedziby();

            string kraj = GetValue<string>("P026");

            try
            {
                adresSiedzibyField.KodKraju = (TKodKraju)System.Enum.Parse(typeof(TKodKraju), kraj);
            }
            catch
            {
            }

            adresSiedzibyField.Miejscowosc = GetValue<string>("P027");
            adresSiedzibyField.KodPocztowy = GetValue<string>("P028");
            adresSiedzibyField.Ulica = GetValue<string>("P029");
            adresSiedzibyField.NrDomu = GetValue<string>("P030");
            adresSiedzibyField.NrLokalu = GetValue<string>("P031");

            return adresSiedzibyField;
        }

        private TIdentyfikatorOsobyFizycznej2 IdentyfikatorOsobyFizycznej()
        {
            return new TIdentyfikatorOsobyFizycznej2()
            {
                NIP = GetValue<string>("P001"),
                Nazwisko = GetValue<string>("P009_1"),
                ImiePierwsze = GetValue<string>("P009_2"),
                DataUrodzenia = GetValue<DateTime>("P009_3")
            };
        }

        private DeklaracjaPodmiot2OsobaNieFizZagr IdentyfikatorOsobyNieFizZagrPodatnik()
        {
            DeklaracjaPodmiot2OsobaNieFizZagr npozagrField = new DeklaracjaPodmiot2OsobaNieFizZagr();

            npozagrField.NIP = GetValue<string>("P019");
            npozagrField.PelnaNazwa = GetValue<string>("P020");
            npozagrField.SkroconaNazwa = GetValue<string>("P021");

            DateTime? dataRozpoczecia = GetValue<DateTime?>("P024");

            if (dataRozpoczecia.HasValue)
            {
                npozagrField.DataRozpoczeciaDzialalnosci = new DeklaracjaPodmiot2OsobaNieFizZagrDataRozpoczeciaDzialalnosci()
                {
                    Value = dataRozpoczecia.Value
                };
            }

            DeklaracjaPodmiot2OsobaNieFizZagrRodzajIdentyfikacji rodzajIdentyfikacji = new DeklaracjaPodmiot2OsobaNieFizZagrRodzajIdentyfikacji();
            int rodzaj = GetValue<int>("P022", 1);

            try
            {
                rodzajIdentyfikacji.Value = System.Convert.ToSByte(rodzaj);
            }
            catch
            {
            }

            npozagrField.RodzajIdentyfikacji = rodzajIdentyfikacji;

            npozagrField.NumerIdentyfikacyjnyPodatnika = new DeklaracjaPodmiot2OsobaNieFizZagrNumerIdentyfikacyjnyPodatnika()
            {
                Value = GetValue<string>("P023")
            };

            DeklaracjaPodmiot2OsobaNieFizZagrKodKrajuWydania kodKrajuWydania = new DeklaracjaPodmiot2OsobaNieFizZagrKodKrajuWydania();
            string kraj = GetValue<string>("P024");

            try
            {
                kodKrajuWydania.Value = (TKodKraju)System.Enum.Parse(typeof(TKodKraju), kraj);
            }
            catch
            {
            }

            npozagrField.KodKrajuWydania = kodKrajuWydania;

            return npozagrField;
        }

        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            TIdentyfikatorOsobyNiefizycznej onField = new TIdentyfikatorOsobyNiefizycznej();

            onField.NIP = GetValue<string>("P001");
            onField.PelnaNazwa = GetValue<string>("P009");

            string pelnaNazwa = GetValue<string>("P009_1");

            if (!string.IsNullOrEmpty(pelnaNazwa))
            {
                onField.PelnaNazwa = pelnaNazwa;
            }

            return onField;
        }

        private TNaglowekCelZlozenia CelZlozenia()
        {
            TNaglowekCelZlozenia celZlozeniaField = new TNaglowekCelZlozenia();

            int wartosc = GetValue<int>("P007", 1);

            try
            {
                celZlozeniaField.Value = System.Convert.ToSByte(wartosc);
            }
            catch
            {
            }

            return celZlozeniaField;
        }

        private TNaglowekKodFormularza KodFormularza()
        {
            TNaglowekKodFormularza kodFormularzaField = new TNaglowekKodFormularza();

            return kodFormularzaField;
        }

        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            Zalacznik_ORDZU ordzu = new Zalacznik_ORDZU();
            ordzu.Naglowek = this.NaglowekORDZU();
            ordzu.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
            return ordzu;
        }
        private TNaglowek_ORDZU NaglowekORDZU()
        {
            TNaglowek_ORDZU naglowek = new TNaglowek_ORDZU();
            naglowek.KodFormularza = new TNaglowek_ORDZUKodFormularza();
            naglowek.WariantFormularza = 3;
            return naglowek;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.7.3081.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2022/06/24/11589/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://crd.gov.pl/wzor/2022/06/24/11589/", IsNullable = false)]
    public class Deklaracja
    {

        private TNaglowek naglowekField;

        private DeklaracjaPodmiot1 podmiot1Field;

        private DeklaracjaPodmiot2 podmiot2Field;

        private DeklaracjaPozycjeSzczegolowe pozycjeSzczegoloweField;

        private decimal pouczenieField;

        private DeklaracjaZalaczniki zalacznikiField;

        /// <remarks/>
        public TNaglowek Naglowek
        {
            get
            {
                return this.naglowekField;
            }
            set
            {
                this.naglowekField = value;
            }
        }

        /// <remarks/>
        public DeklaracjaPodmiot1 Podmiot1
        {
            get
            {
                return this.podmiot1Field;
            }
            set
            {
                this.podmiot1Field = value;
            }
        }

        /// <remarks/>
        public DeklaracjaPodmiot2 Podmiot2
        {
            get
            {
                return this.podmiot2Field;
            }
            set
            {
                this.podmiot2Field = value;
            }
        }

        /// <remarks/>
        public DeklaracjaPozycjeSzczegolowe PozycjeSzczegolowe
        {
            get
            {
                return this.pozycjeSzczegoloweField;
            }
            set
            {
                this.pozycjeSzczegoloweField = value;
            }
        }

        /// <remarks/>
        public decimal Pouczenie
        {
            get
            {
                return this.pouczenieField;
            }
            set
            {
                this.pouczenieField = value;
            }
        }

        /// <remarks/>
        public DeklaracjaZalaczniki Zalaczniki
        {
            get
            {
                return this.zalacznikiField;
            }
            set
            {
                this.zalacznikiField = value;
            }
        }
    }
}
