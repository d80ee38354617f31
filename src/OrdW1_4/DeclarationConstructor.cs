using eDeklaracje.TaxDeclarationFormContracts;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;
using TIdentyfikatorOsobyFizycznejKodKrajuWydaniaDokumentuTozsamosci = eDeklaracje.TaxDeclarationForms.TKodKraju;

namespace eDeklaracje.TaxDeclarationForms.OrdW1_4
{
    class DeclarationConstructor
    {
        ValueDataTypeConverter valueConverter;
        Dictionary<string, string> taxDeclarationFields;
        XmlCreator<Deklaracja> xmlCreator;

        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            valueConverter = new ValueDataTypeConverter(formType);
            xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            this.taxDeclarationFields = taxDeclarationFields;
            var deklaracja = new Deklaracja();

            deklaracja.Naglowek = Naglowek();
            deklaracja.Podmiot1 = Podmiot1();
            deklaracja.PozycjeSzczegolowe = PozycjeSzczegolowe();

            return xmlCreator.Create(deklaracja);
        }

        private T GetValue<T>(string fieldName)
        {
            string stringVal = null;
            taxDeclarationFields.TryGetValue(fieldName, out stringVal);
            return valueConverter.GetValue<T>(fieldName, stringVal);
        }

        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string stringVal = null;
            taxDeclarationFields.TryGetValue(fieldName, out stringVal);
            return valueConverter.GetValue<T>(fieldName, stringVal, defaultValue);
        }

        private TNaglowek Naglowek()
        {
            var naglowek = new TNaglowek();

            naglowek.KodFormularza = KodFormularza();

            naglowek.WariantFormularza = 4;
            naglowek.Miesiac = Convert.ToSByte(
                GetValue("P004", DateTime.Now.Month == 1 ? 12 : DateTime.Now.Month - 1));
            naglowek.Rok = GetValue("P005", DateTime.Now.Month == 1 ? DateTime.Now.Year - 1 : DateTime.Now.Year).ToString();

            var kodUrzeduVal = GetValue<string>("P006", "");
            try
            {
                if (!kodUrzeduVal.StartsWith("Item"))
                    kodUrzeduVal = "Item" + kodUrzeduVal;
                naglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), kodUrzeduVal);
            }
            catch { }

            naglowek.CelZlozenia = CelZlozenia();

            return naglowek;
        }

        private DeklaracjaPodmiot1 Podmiot1()
        {
            var podmiot1 = new DeklaracjaPodmiot1();

            var rodzajPodmiotu = GetValue("P008", 1);
            if (rodzajPodmiotu == 1)
                podmiot1.Item = IdentyfikatorOsobyNiefizycznej();
            else if (rodzajPodmiotu == 2)
                podmiot1.Item = IdentyfikatorOsobyFizycznej();

            var adresZamieszkaniaSiedziby = new DeklaracjaPodmiot1AdresZamieszkaniaSiedziby();
            var kodKraju = GetValue("P014", "PL");

            if (kodKraju.StartsWith("PL") || kodKraju.Contains("POLSKA"))
                adresZamieszkaniaSiedziby.Item = AdresPolski();
            else
                adresZamieszkaniaSiedziby.Item = AdresZagraniczny();

            podmiot1.AdresZamieszkaniaSiedziby = adresZamieszkaniaSiedziby;

            return podmiot1;
        }

        private TAdresPolski AdresPolski()
        {
            return new TAdresPolski
            {
                Wojewodztwo = GetValue("P015", ""),
                Powiat = GetValue("P016", ""),
                Gmina = GetValue("P017", ""),
                Ulica = GetValue<string>("P018"),
                NrDomu = GetValue("P019", ""),
                NrLokalu = GetValue<string>("P020"),
                Miejscowosc = GetValue("P021", ""),
                KodPocztowy = GetValue("P022", ""),
                Poczta = GetValue("P023", "")  
            };
        }

        private TAdresZagraniczny AdresZagraniczny()
        {
            var adres = new TAdresZagraniczny();

            var kodKrajuVal = GetValue<string>("P014");
            try { adres.KodKraju = (TKodKraju)Enum.Parse(typeof(TKodKraju), kodKrajuVal); }
            catch { }
            adres.Ulica = GetValue<string>("P018");
            adres.NrDomu = GetValue<string>("P019");
            adres.NrLokalu = GetValue<string>("P020");
            adres.Miejscowosc = GetValue("P021", "");
            adres.KodPocztowy = GetValue<string>("P022");

            return adres;
        }

        private PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            var pozycjeSzczegolowe = new PozycjeSzczegolowe();

            return pozycjeSzczegolowe;
        }

        #region Identyfikator Osoby Fizycznej

        private DeklaracjaPodmiot1OsobaFizyczna IdentyfikatorOsobyFizycznej()
        {
            var osoba = new DeklaracjaPodmiot1OsobaFizyczna();

            // Podstawowe
            osoba.NIP = GetValue<string>("P001");
            osoba.Nazwisko = GetValue<string>("P009");
            osoba.ImiePierwsze = GetValue<string>("P010");
            osoba.DataUrodzenia = GetValue<DateTime>("P011");

            // Imiona rodziców
            osoba.ImieOjca = GetValue<string>("P012_1");
            osoba.ImieMatki = GetValue<string>("P012_2");

            return osoba;
        }

        #endregion

        #region Identyfikator Osoby Niefizycznej

        private DeklaracjaPodmiot1OsobaNiefizyczna IdentyfikatorOsobyNiefizycznej()
        {
            var osoba = new DeklaracjaPodmiot1OsobaNiefizyczna();

            osoba.NIP = GetValue<string>("P001");
            osoba.PelnaNazwa = GetValue<string>("P009");
            osoba.NazwaSkrocona = GetValue<string>("P010");
            var regonVal = GetValue<string>("P013");
            if (!string.IsNullOrEmpty(regonVal))
                regonVal = regonVal.Replace("-", "");
            osoba.REGON = regonVal;

            return osoba;
        }

        #endregion

        private TNaglowekCelZlozenia CelZlozenia()
        {
            var celZlozenia = new TNaglowekCelZlozenia();

            var intVal = GetValue("P007", 1);
            try { celZlozenia.Value = Convert.ToSByte(intVal); }
            catch { }

            return celZlozenia;
        }

        private TNaglowekKodFormularza KodFormularza()
        {
            var kodFormularza = new TNaglowekKodFormularza();

            return kodFormularza;
        }
    }


    [Serializable]
    [GeneratedCode("xsd", "4.6.1055.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2016/04/04/3233/")]
    [XmlRoot(Namespace = "http://crd.gov.pl/wzor/2016/04/04/3233/", IsNullable = false)]
    public class Deklaracja
    {
        public TNaglowek Naglowek { get; set; }

        public DeklaracjaPodmiot1 Podmiot1 { get; set; }

        public DeklaracjaPodmiot2 Podmiot2 { get; set; }

        public PozycjeSzczegolowe PozycjeSzczegolowe { get; set; }

        public DeklaracjaZalaczniki Zalaczniki { get; set; }
    }

    [Serializable]
    [GeneratedCode("xsd", "4.6.1055.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://crd.gov.pl/wzor/2016/04/04/3233/")]
    public class TNaglowek
    {
        public TNaglowekKodFormularza KodFormularza { get; set; }

        public sbyte WariantFormularza { get; set; }

        public TNaglowekCelZlozenia CelZlozenia { get; set; }

        [XmlElement(DataType = "gYear")]
        public string Rok { get; set; }

        public sbyte Miesiac { get; set; }

        public TKodUS KodUrzedu { get; set; }
    }

    [Serializable]
    [GeneratedCode("xsd", "4.6.1055.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2016/04/04/3233/")]
    public class TNaglowekKodFormularza
    {
        private string kodSystemowyField;
        private string kodPodatkuField;
        private string rodzajZobowiazaniaField;
        private string wersjaSchemyField;
        private TKodFormularza valueField;

        public TNaglowekKodFormularza()
        {
            this.kodSystemowyField = "ORD-W1 (4)";
            this.kodPodatkuField = "PIT";
            this.rodzajZobowiazaniaField = "N";
            this.wersjaSchemyField = "1-0E";
        }

        [XmlAttribute]
        public string kodSystemowy
        {
            get
            {
                return this.kodSystemowyField;
            }
            set
            {
                this.kodSystemowyField = value;
            }
        }

        [XmlAttribute]
        public string kodPodatku
        {
            get
            {
                return this.kodPodatkuField;
            }
            set
            {
                this.kodPodatkuField = value;
            }
        }

        [XmlAttribute(DataType = "token")]
        public string rodzajZobowiazania
        {
            get
            {
                return this.rodzajZobowiazaniaField;
            }
            set
            {
                this.rodzajZobowiazaniaField = value;
            }
        }

        [XmlAttribute]
        public string wersjaSchemy
        {
            get
            {
                return this.wersjaSchemyField;
            }
            set
            {
                this.wersjaSchemyField = value;
            }
        }

        [XmlText]
        public TKodFormularza Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    [Serializable]
    [GeneratedCode("xsd", "4.6.1055.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/02/05/eD/ORDZU/")]
    public class TNaglowek_ORDZUKodFormularza
    {
        private string kodSystemowyField;
        private string wersjaSchemyField;
        private TKodFormularza_ZU valueField;

        public TNaglowek_ORDZUKodFormularza()
        {
            this.kodSystemowyField = "ORD-ZU (3)";
            this.wersjaSchemyField = "1-0E";
        }

        [XmlAttribute]
        public string kodSystemowy
        {
            get
            {
                return this.kodSystemowyField;
            }
            set
            {
                this.kodSystemowyField = value;
            }
        }

        [XmlAttribute]
        public string wersjaSchemy
        {
            get
            {
                return this.wersjaSchemyField;
            }
            set
            {
                this.wersjaSchemyField = value;
            }
        }

        [XmlText]
        public TKodFormularza_ZU Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }


    [Serializable]
    [GeneratedCode("xsd", "4.6.1055.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://crd.gov.pl/wzor/2016/04/04/3233/")]
    public class TIdentyfikatorOsobyFizycznej
    {
        [XmlElement("KodKrajuWydaniaDokumentuTozsamosci", typeof(TIdentyfikatorOsobyFizycznejKodKrajuWydaniaDokumentuTozsamosci))]
        [XmlElement("NIP", typeof(string))]
        [XmlElement("NrDokumentuTozsamosci", typeof(TIdentyfikatorOsobyFizycznejNrDokumentuTozsamosci))]
        [XmlElement("PESEL", typeof(string))]
        [XmlElement("RodzajDokumentuTozsamosci", typeof(TIdentyfikatorOsobyFizycznejRodzajDokumentuTozsamosci))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public object[] Items { get; set; }

        [XmlElement("ItemsElementName")]
        [XmlIgnore]
        public ItemsChoiceType[] ItemsElementName { get; set; }

        [XmlElement(DataType = "token")]
        public string ImiePierwsze { get; set; }

        [XmlElement(DataType = "token")]
        public string Nazwisko { get; set; }

        [XmlElement(DataType = "date")]
        public System.DateTime DataUrodzenia { get; set; }

        [XmlElement(DataType = "token")]
        public string ImieOjca { get; set; }

        [XmlElement(DataType = "token")]
        public string ImieMatki { get; set; }
    }

    [Serializable]
    [GeneratedCode("xsd", "4.6.1055.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
    public class TAdresZagraniczny
    {
        public TKodKraju KodKraju { get; set; }

        [XmlElement(DataType = "token")]
        public string KodPocztowy { get; set; }

        [XmlElement(DataType = "token")]
        public string Miejscowosc { get; set; }

        [XmlElement(DataType = "token")]
        public string Ulica { get; set; }

        [XmlElement(DataType = "token")]
        public string NrDomu { get; set; }

        [XmlElement(DataType = "token")]
        public string NrLokalu { get; set; }
    }

    [Serializable]
    [GeneratedCode("xsd", "4.6.1055.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
    public class TAdresPolski
    {
        private TKodKraju kodKrajuField;
        private string wojewodztwoField;
        private string powiatField;
        private string gminaField;
        private string ulicaField;
        private string nrDomuField;
        private string nrLokaluField;
        private string miejscowoscField;
        private string kodPocztowyField;
        private string pocztaField;

        public TAdresPolski()
        {
            this.kodKrajuField = global::eDeklaracje.TaxDeclarationForms.TKodKraju.PL;
        }

        public TKodKraju KodKraju
        {
            get
            {
                return this.kodKrajuField;
            }
            set
            {
                this.kodKrajuField = value;
            }
        }

        [XmlElement(DataType = "token")]
        public string Wojewodztwo
        {
            get
            {
                return this.wojewodztwoField;
            }
            set
            {
                this.wojewodztwoField = value;
            }
        }

        [XmlElement(DataType = "token")]
        public string Powiat
        {
            get
            {
                return this.powiatField;
            }
            set
            {
                this.powiatField = value;
            }
        }

        [XmlElement(DataType = "token")]
        public string Gmina
        {
            get
            {
                return this.gminaField;
            }
            set
            {
                this.gminaField = value;
            }
        }

        [XmlElement(DataType = "token")]
        public string Ulica
        {
            get
            {
                return this.ulicaField;
            }
            set
            {
                this.ulicaField = value;
            }
        }

        [XmlElement(DataType = "token")]
        public string NrDomu
        {
            get
            {
                return this.nrDomuField;
            }
            set
            {
                this.nrDomuField = value;
            }
        }

        [XmlElement(DataType = "token")]
        public string NrLokalu
        {
            get
            {
                return this.nrLokaluField;
            }
            set
            {
                this.nrLokaluField = value;
            }
        }

        [XmlElement(DataType = "token")]
        public string Miejscowosc
        {
            get
            {
                return this.miejscowoscField;
            }
            set
            {
                this.miejscowoscField = value;
            }
        }

        [XmlElement(DataType = "token")]
        public string KodPocztowy
        {
            get
            {
                return this.kodPocztowyField;
            }
            set
            {
                this.kodPocztowyField = value;
            }
        }

        [XmlElement(DataType = "token")]
        public string Poczta
        {
            get
            {
                return this.pocztaField;
            }
            set
            {
                this.pocztaField = value;
            }
        }
    }

    [Serializable]
    [GeneratedCode("xsd", "4.6.1055.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/wzor/2016/04/04/3233/")]
    public class DeklaracjaPodmiot1
    {
        private object itemField;
        private DeklaracjaPodmiot1AdresZamieszkaniaSiedziby adresZamieszkaniaSiedzibyField;
        private string rolaField;

        public DeklaracjaPodmiot1()
        {
            this.rolaField = "SkładającyInformację";
        }

        [XmlElement("OsobaFizyczna", typeof(DeklaracjaPodmiot1OsobaFizyczna))]
        [XmlElement("OsobaNiefizyczna", typeof(DeklaracjaPodmiot1OsobaNiefizyczna))]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }

        public DeklaracjaPodmiot1AdresZamieszkaniaSiedziby AdresZamieszkaniaSiedziby
        {
            get
            {
                return this.adresZamieszkaniaSiedzibyField;
            }
            set
            {
                this.adresZamieszkaniaSiedzibyField = value;
            }
        }

        [XmlAttribute]
        public string rola
        {
            get
            {
                return this.rolaField;
            }
            set
            {
                this.rolaField = value;
            }
        }
    }
}
