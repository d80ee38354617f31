/*
 * Turns a map of form field names to raw strings into an IFT-1 (17) declaration object and
 * serializes it to an XmlDocument through XmlCreator. Construct stores the map, then builds the
 * header, the taxpayer identifier, the empty second subject and the detail section in turn. Each
 * of these pulls values by key through the GetValue overloads, which pass the raw string to a
 * converter built for the form type.
 */
using System;
using System.Collections.Generic;

using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.TaxDeclarationForms.Ift1_17
{
    internal class DeclarationConstructor
    {
        private ValueDataTypeConverter valueConverter;
        private Dictionary<string, string> taxDeclarationFields;
        private XmlCreator<Deklaracja> xmlCreator;

        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            this.valueConverter = new ValueDataTypeConverter(formType);
            this.xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        public System.Xml.XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            // This must come first, because every helper below reads its values through GetValue,
            // which looks keys up in this map.
            this.taxDeclarationFields = taxDeclarationFields;

            Deklaracja deklaracja = new Deklaracja();
            deklaracja.Naglowek = Naglowek();
            deklaracja.Podmiot1 = Podmiot1();
            deklaracja.Podmiot2 = Podmiot2();
            deklaracja.PozycjeSzczegolowe = PozycjeSzczegolowe();
            deklaracja.Pouczenie = 1;
            return xmlCreator.Create(deklaracja);
        }

        private T GetValue<T>(string fieldName)
        {
            // A missing key leaves value null, so the converter receives null instead of the
            // lookup throwing.
            string value = null;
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
            naglowek.WariantFormularza = 17;
            TNaglowekOkresOd okresOd = new TNaglowekOkresOd();
            // The fallback period is the previous calendar year. Run during 2025, it starts on
            // 2024-01-01, and the end-date fallback below gives 2024-12-31.
            okresOd.Value = GetValue<DateTime>("P004", new DateTime(DateTime.Now.Year - 1,1,1));
            naglowek.OkresOd = okresOd;
            TNaglowekOkresDo okresDo = new TNaglowekOkresDo();
            okresDo.Value = GetValue<DateTime>("P005", new DateTime(DateTime.Now.Year -1, 12, 31));
            naglowek.OkresDo = okresDo;
            string kodUrzedu = this.GetValue<string>("P006", "");
            try
            {
                // The parse is by enum member name, and the code adds an Item prefix, so "1234"
                // becomes "Item1234"; a value that already has the prefix is left as is. If
                // Enum.Parse throws, the empty catch swallows it and KodUrzedu keeps its default
                // value.
                if (!kodUrzedu.StartsWith("Item"))
                    kodUrzedu = "Item" + kodUrzedu;
                naglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), kodUrzedu);
            }
            catch { }
           
            naglowek.CelZlozenia = CelZlozenia();
            return naglowek;
        }

        private DeklaracjaPodmiot1 Podmiot1()
        {
            DeklaracjaPodmiot1 podmiot1 = new DeklaracjaPodmiot1();
            // P008 picks the identifier type and defaults to 1. Any value other than 1 or 2 leaves
            // Item null, so no identifier element is written.
            int rodzajPlatnika = this.GetValue<int>("P008", 1);
            // niebędący osobą fizyczną
            if (rodzajPlatnika == 1)
            {
                podmiot1.Item = IdentyfikatorOsobyNiefizycznej();
            }
            // osoba fizyczna
            else if (rodzajPlatnika == 2)
            {
                podmiot1.Item = IdentyfikatorOsobyFizycznej();
            }

            return podmiot1;
        }

        private DeklaracjaPodmiot2 Podmiot2()
        {
            // nie wymagane

            return null;
        }

        private DeklaracjaPozycjeSzczegolowe PozycjeSzczegolowe()
        {
            // Only the two dates are set, both to today. Every P_ array stays null, so none of
            // those elements appear in the XML.
            return new DeklaracjaPozycjeSzczegolowe
            {
                P_74 = DateTime.Today,
                P_75 = DateTime.Today
            };
        }

        private TIdentyfikatorOsobyFizycznej2 IdentyfikatorOsobyFizycznej()
        {
            // P009_1 is the surname here. For a non-natural person, the same key overrides the
            // full name instead.
            return new TIdentyfikatorOsobyFizycznej2
            {
                NIP = this.GetValue<string>("P001"),
                Nazwisko = this.GetValue<string>("P009_1"),
                ImiePierwsze = this.GetValue<string>("P009_2"),
                DataUrodzenia = this.GetValue<DateTime>("P009_3")
            };
        }

        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            TIdentyfikatorOsobyNiefizycznej identyfikatorOsobyNiefizycznej = new TIdentyfikatorOsobyNiefizycznej();
            identyfikatorOsobyNiefizycznej.NIP = this.GetValue<string>("P001");
            identyfikatorOsobyNiefizycznej.PelnaNazwa = this.GetValue<string>("P009");
            string nazwa = this.GetValue<string>("P009_1");

            // A non-empty P009_1 replaces P009. With P009 = "A" and P009_1 = "B", PelnaNazwa ends
            // up "B".
            if (!String.IsNullOrEmpty(nazwa))
            {
                identyfikatorOsobyNiefizycznej.PelnaNazwa = nazwa;
            }
            return identyfikatorOsobyNiefizycznej;
        }



        private TNaglowekCelZlozenia CelZlozenia()
        {
            TNaglowekCelZlozenia celZlozenia = new TNaglowekCelZlozenia();
            // P007 defaults to 1. Convert.ToSByte throws OverflowException outside -128..127, for
            // example on 300, and the empty catch then leaves Value at 0.
            int celZlozeniaInt = this.GetValue<int>("P007", 1);
            try { celZlozenia.Value = Convert.ToSByte(celZlozeniaInt); }
            catch { }
            return celZlozenia;
        }

        private TNaglowekKodFormularza KodFormularza()
        {
            // No property is set here. The attribute values come from the initializers in
            // TNaglowekKodFormularza, and Value keeps its default member, IFT1IFT1R.
            TNaglowekKodFormularza kodFormularza = new TNaglowekKodFormularza();
            

            return kodFormularza;
        }

        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            // Builds an ORD-ZU attachment from the header built below and an empty detail section.
            Zalacznik_ORDZU zalacznik = new Zalacznik_ORDZU();
            zalacznik.Naglowek = NaglowekORDZU();
            zalacznik.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
            return zalacznik;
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
