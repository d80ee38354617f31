/*
 * Turns a map of form field keys to text into a declaration object and then into XML. Construct
 * stores the map in a field before calling the header and subject builders. Every builder reads
 * the map through GetValue, which looks up the key and lets ValueDataTypeConverter turn the text,
 * or null for a missing key, into the wanted type, with an optional fallback. Field values decide
 * the period element, the kind of identifier for the subject and the kind of address.
 */
using System;
using System.Collections.Generic;
using eDeklaracje.TaxDeclarationFormContracts;
using System.Xml;

namespace eDeklaracje.TaxDeclarationForms.VatUEK_2
{
    /// <summary>
    /// Builds the VAT-UEK(2) declaration object from a flat map of form field names to string
    /// values and serialises it to XML. Written after VatUEK_3's constructor; it reads only the
    /// keys that VatUEK_2TaxDeclarationFormType's field list declares (P001 to P019), so the
    /// declaration carries the header and the taxpayer with address, and no correction rows.
    /// </summary>
    class DeclarationConstructor
    {
        private ValueDataTypeConverter valueConverter;
        /// <summary>
        /// This map is replaced on each Construct call, and the builders read whatever map was
        /// stored last, so they work only after it is set.
        /// </summary>
        private Dictionary<string, string> taxDeclarationFields;
        private XmlCreator<Deklaracja> xmlCreator;

        public DeclarationConstructor(ITaxDeclarationFormType formType)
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

            return xmlCreator.Create(deklaracja);
        }

        /// <summary>
        /// A key absent from the map reaches the converter as null, so the converter alone decides
        /// what an unset field becomes.
        /// </summary>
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
            TNaglowek naglowek = new TNaglowek();
            naglowek.KodFormularza = KodFormularza();
            // Variant 2 and purpose 1 are fixed and never read from the fields.
            naglowek.WariantFormularza = 2;
            naglowek.CelZlozenia = 1;

            // A month in P004 takes precedence over a quarter in P005; ItemElementName says which
            // of the two is written.
            var miesiac = GetValue<int?>("P004", null);
            if (miesiac != null)
            {
                naglowek.ItemElementName = ItemChoiceType.Miesiac;
                // Convert.ToSByte throws OverflowException for a value outside -128 to 127, and
                // that exception leaves Construct.
                naglowek.Item = Convert.ToSByte(miesiac.Value);
            }
            else
            {
                var kwartal = GetValue<int?>("P005", null);
                if (kwartal != null)
                {
                    naglowek.ItemElementName = ItemChoiceType.Kwartal;
                    naglowek.Item = Convert.ToSByte(kwartal.Value);
                }
                else
                {
                    naglowek.ItemElementName = ItemChoiceType.Miesiac;//miesięczna
                    // When neither field is set, the previous month is used: in March this gives
                    // 2, and in January 0 is raised to 1.
                    naglowek.Item = Convert.ToSByte(Math.Max(1, DateTime.Now.Month - 1));
                }
            }

            // The year defaults to the current one and is stored as text.
            naglowek.Rok = GetValue<int>("P006", DateTime.Now.Year).ToString();

            var kodUrzedu = GetValue<string>("P007", "");
            try
            {
                // The TKodUS member is looked up by the name Item followed by the office code, so
                // a code gives the same result with or without that prefix. A code with no
                // matching member, including an empty one, leaves KodUrzedu at its default value.
                if (!kodUrzedu.StartsWith("Item"))
                {
                    kodUrzedu = "Item" + kodUrzedu;
                }
                naglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), kodUrzedu);
            }
            catch
            {
            }

            return naglowek;
        }

        private DeklaracjaPodmiot1 Podmiot1()
        {
            DeklaracjaPodmiot1 Podmiot1 = new DeklaracjaPodmiot1();
            // 1, which is also the default, selects the non-person identifier and 2 selects the
            // person; any other value leaves Item null.
            int osoba = GetValue<int>("P008", 1);
            if (osoba == 1)
            {
                Podmiot1.Item = IdentyfikatorOsobyNiefizycznej();
            }
            else if (osoba == 2)
            {
                Podmiot1.Item = IdentyfikatorOsobyFizycznej();
            }

            var adres = new TPodmiotDowolnyAdresZamieszkaniaSiedziby();
            var kodKraju = GetValue<string>("P010", "PL");
            // The checks are case-sensitive: codes starting with PL and any text containing POLSKA
            // give a Polish address, and everything else gives a foreign one.
            if (kodKraju.StartsWith("PL") || kodKraju.Contains("POLSKA"))
            {
                adres.Item = AdresPolski();
            }
            else
            {
                adres.Item = AdresZagraniczny();
            }
            Podmiot1.AdresZamieszkaniaSiedziby = adres;

            return Podmiot1;
        }

        private TAdresPolski AdresPolski()
        {
            // Street and flat number have no fallback, while the other parts are given an
            // empty-string fallback.
            return new TAdresPolski
            {
                Wojewodztwo = GetValue<string>("P011", ""),
                Powiat = GetValue<string>("P012", ""),
                Gmina = GetValue<string>("P013", ""),
                Ulica = GetValue<string>("P014"),
                NrDomu = GetValue<string>("P015", ""),
                NrLokalu = GetValue<string>("P016"),
                Miejscowosc = GetValue<string>("P017", ""),
                KodPocztowy = GetValue<string>("P018", ""),
                Poczta = GetValue<string>("P019", "")
            };
        }

        private TAdresZagraniczny AdresZagraniczny()
        {
            TAdresZagraniczny adres = new TAdresZagraniczny();
            try
            {
                // This branch runs only when P010 did not give a code starting with PL or
                // containing POLSKA, because a missing key falls back to PL. A code that is not a
                // TKodKraju member name leaves KodKraju at its default.
                adres.KodKraju = (TKodKraju)Enum.Parse(typeof(TKodKraju), GetValue<string>("P010"));
            }
            catch
            {
            }
            adres.Ulica = GetValue<string>("P014");
            adres.NrDomu = GetValue<string>("P015");
            adres.NrLokalu = GetValue<string>("P016");
            adres.Miejscowosc = GetValue<string>("P017", "");
            adres.KodPocztowy = GetValue<string>("P018");
            return adres;
        }

        private TIdentyfikatorOsobyFizycznej IdentyfikatorOsobyFizycznej()
        {
            return new TIdentyfikatorOsobyFizycznej
            {
                NIP = GetValue<string>("P001"),
                Nazwisko = GetValue<string>("P009_1"),
                ImiePierwsze = GetValue<string>("P009_2"),
                DataUrodzenia = GetValue<DateTime>("P009_3"),
                PESEL = GetValue<string>("P009_4")
            };
        }

        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej = new TIdentyfikatorOsobyNiefizycznej();
            IdentyfikatorOsobyNiefizycznej.NIP = GetValue<string>("P001");
            // P009_1 and P009_2 hold the surname and first name for a person, and the name and
            // REGON for a company.
            IdentyfikatorOsobyNiefizycznej.PelnaNazwa = GetValue<string>("P009_1");

            var regon = GetValue<string>("P009_2");
            if (!string.IsNullOrEmpty(regon))
            {
                // Hyphens are stripped, so 123-456-789 becomes 123456789; null and empty values
                // pass through unchanged.
                regon = regon.Replace("-", "");
            }
            IdentyfikatorOsobyNiefizycznej.REGON = regon;

            return IdentyfikatorOsobyNiefizycznej;
        }

        private TNaglowekKodFormularza KodFormularza()
        {
            // No members are set, so every member keeps the value the type gives it on
            // construction.
            return new TNaglowekKodFormularza
            {
            };
        }
    }
}
