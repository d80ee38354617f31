/*
 * Builds a PIT-8C declaration as an XmlDocument from a dictionary that maps field codes such as
 * "P006" to raw string values. Construct stores the dictionary in a field and then fills the
 * header, the payer (Podmiot1), the taxpayer (Podmiot2) and the detail section through private
 * builders. Each builder reads its values through the two GetValue overloads, which look up a code
 * and pass the raw string to ValueDataTypeConverter. The stored dictionary is shared state, so it
 * must be set before any builder runs, and two Construct calls on one instance at the same time
 * would overwrite each other's input. The filled Deklaracja object is then serialized by
 * XmlCreator.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;
using eDeklaracje.TaxDeclarationFormContracts.DataTypes;
using eDeklaracje.TaxDeclarationForms.Pit8C_6;

// uwaga:  na komputerze z dzislalacja wygenerowano namespace "eDeklaracje.TaxDeclarationForms.Pit8C_5" zamiast "eDeklaracje.TaxDeclarationForms.Pit8C_6"
namespace eDeklaracje.TaxDeclarationForms.Pit8C_5
{
    /// <summary>
    /// Holds one converter and one serializer for its whole life, and takes new input on each
    /// Construct call.
    /// </summary>
    internal class DeclarationConstructor
    {
        /// <summary>
        /// Converts raw strings to typed values for a field code; it is built from the form type
        /// passed to the constructor.
        /// </summary>
        private ValueDataTypeConverter valueConverter;
        /// <summary>
        /// Input of the current Construct call; every GetValue call reads it, so it must be
        /// assigned before any builder runs.
        /// </summary>
        Dictionary<string, string> taxDeclarationFields;
        /// <summary>
        /// Created once and reused to serialize the Deklaracja object of every Construct call.
        /// </summary>
        XmlCreator<Deklaracja> xmlCreator;

        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            valueConverter = new ValueDataTypeConverter(formType);
            xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        /// <summary>
        /// The header must be built before the attachment check, because the check reads
        /// CelZlozenia.Value. For example, with P006 = "2" the value is 2, so Zalaczniki gets an
        /// ORD-ZU attachment with its own header and an empty P_13 item.
        /// </summary>
        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            this.taxDeclarationFields = taxDeclarationFields;
            Deklaracja deklaracja = new Deklaracja();
            deklaracja.Naglowek = Naglowek();
            deklaracja.Podmiot1 = Podmiot1();
            deklaracja.Podmiot2 = Podmiot2();
            deklaracja.PozycjeSzczegolowe = PozycjeSzczegolowe();
            // The ORD-ZU attachment is added only when the purpose is 2 (correction). A missing
            // P006 defaults to 1.
            if (deklaracja.Naglowek.CelZlozenia.Value == 2){
                deklaracja.Zalaczniki = new DeklaracjaZalaczniki();
                deklaracja.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();
            }

            // The returned document holds everything set above; fields that no builder sets stay
            // at their default values.
            return xmlCreator.Create(deklaracja);
        }

        /// <summary>
        /// For a missing code TryGetValue leaves stringValue null, and that null is passed on to
        /// the converter, which decides the result.
        /// </summary>
        private T GetValue<T>(string fieldName)
        {
            string stringValue = null;
            taxDeclarationFields.TryGetValue(fieldName, out stringValue);

            return valueConverter.GetValue<T>(fieldName, stringValue);
        }

        /// <summary>
        /// Same lookup as above, but defaultValue is passed to the converter along with the raw
        /// string, which may be null.
        /// </summary>
        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string stringValue = null;
            taxDeclarationFields.TryGetValue(fieldName, out stringValue);

            return valueConverter.GetValue<T>(fieldName, stringValue, defaultValue);
        }

        /// <summary>
        /// Fills the header: an empty form-code object, variant 5, the year, the tax office and the
        /// purpose.
        /// </summary>
        private TNaglowek Naglowek()
        {
            TNaglowek naglowek = new TNaglowek();

            naglowek.KodFormularza = KodFormularza();
            naglowek.WariantFormularza = 5;
            // If P004 is missing, the current calendar year is passed as the default, and the int
            // is turned back into a string for the Rok element.
            naglowek.Rok = this.GetValue<int>("P004", DateTime.Now.Year).ToString();
            String kodUS = this.GetValue<String>("P005", "");
            try
            {
                // TKodUS member names carry an "Item" prefix, so a bare office code X is turned
                // into "ItemX" before parsing, and a value that already has the prefix is left as
                // it is.
                if (!kodUS.StartsWith("Item"))
                {
                    kodUS = "Item" + kodUS;
                }
                // An empty or unknown code (empty P005 becomes just "Item") makes Enum.Parse
                // throw; the exception is swallowed, and KodUrzedu keeps its default enum value.
                naglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), kodUS);
            }catch(Exception ex){}
            naglowek.CelZlozenia = CelZlozenia();

            return naglowek;
        }

        /// <summary>
        /// P007 picks the payer identifier: 1 (also the default) gives the non-natural-person
        /// identifier, 2 gives the natural-person identifier, and any other value leaves Item
        /// unset.
        /// </summary>
        private DeklaracjaPodmiot1 Podmiot1()
        {
            DeklaracjaPodmiot1 podmiot1 = new DeklaracjaPodmiot1();

            int rodzajPlatnika = this.GetValue<int>("P007", 1);
            if (rodzajPlatnika == 1)
            {
                podmiot1.Item = IdentyfikatorOsobyNiefizycznej();
            }
            else if (rodzajPlatnika == 2)
            {
                podmiot1.Item = IdentyfikatorOsobyFizycznej();
            }

            DeklaracjaPodmiot1AdresZamieszkaniaSiedziby adres = new DeklaracjaPodmiot1AdresZamieszkaniaSiedziby();
            // The check is case-sensitive: "PL" or "POLSKA" gives a Polish address, while "DE"
            // gives a foreign one. A missing P010 defaults to "PL", so the foreign branch only
            // runs when P010 is present.
            String kraj = this.GetValue<string>("P010", "PL");
            if (kraj.StartsWith("PL") || kraj.Contains("POLSKA"))
                adres.Item = AdresPolski();
            else
                adres.Item = AdresZagraniczny();

            podmiot1.AdresZamieszkaniaSiedziby = adres;

            return podmiot1;
        }

        /// <summary>
        /// Same pattern as Podmiot1 but for the taxpayer, using P020–P023 for identity and P024 to
        /// choose the address type.
        /// </summary>
        private DeklaracjaPodmiot2 Podmiot2()
        {
            DeklaracjaPodmiot2 podmiot2 = new DeklaracjaPodmiot2();

            podmiot2.OsobaFizyczna = IdentyfikatorOsobyFizycznejPodatnik();

            TOsobaFizyczna1AdresZamieszkania adres = new TOsobaFizyczna1AdresZamieszkania();
            String kraj = this.GetValue<string>("P024", "PL");
            if (kraj.StartsWith("PL") || kraj.Contains("POLSKA"))
                adres.Item = AdresPolskiPodatnik();
            else
                adres.Item = AdresZagranicznyPodatnik();

            podmiot2.AdresZamieszkania = adres;

            return podmiot2;
        }

        /// <summary>
        /// No field values are read here; the detail section is serialized with whatever defaults
        /// the new object has.
        /// </summary>
        private PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            return new PozycjeSzczegolowe();
        }

        #region Private methods

        /// <summary>
        /// Payer's Polish address from P011–P019; street (P014) and flat number (P016) have no
        /// default, and every other element defaults to an empty string.
        /// </summary>
        private TAdresPolski AdresPolski()
        {
            TAdresPolski adres = new TAdresPolski();
            adres.Wojewodztwo = this.GetValue<string>("P011", "");
            adres.Powiat = this.GetValue<string>("P012", "");
            adres.Gmina = this.GetValue<string>("P013", "");
            adres.Ulica = this.GetValue<string>("P014");
            adres.NrDomu = this.GetValue<string>("P015", "");
            adres.NrLokalu = this.GetValue<string>("P016");
            adres.Miejscowosc = this.GetValue<string>("P017", "");
            adres.KodPocztowy = this.GetValue<string>("P018", "");
            adres.Poczta = this.GetValue<string>("P019", "");
            return adres;
        }

        /// <summary>
        /// The country code in P010 is parsed as is, without the "Item" prefix used for the tax
        /// office; if parsing fails, KodKraju keeps its default value.
        /// </summary>
        private TAdresZagraniczny AdresZagraniczny()
        {
            TAdresZagraniczny adres = new TAdresZagraniczny();
            
            String kodKraju = this.GetValue<string>("P010");
            try { 
                adres.KodKraju = (TKodKraju)Enum.Parse(typeof(TKodKraju), kodKraju);
            } catch(Exception ex){}
            
            // The foreign address reuses the same codes P014–P018 as the Polish one, and it has no
            // post office element.
            adres.Ulica = this.GetValue<string>("P014");
            adres.NrDomu = this.GetValue<string>("P015");
            adres.NrLokalu = this.GetValue<string>("P016");
            adres.Miejscowosc = this.GetValue<string>("P017", "");
            adres.KodPocztowy = this.GetValue<string>("P018");
            return adres;
        }

        /// <summary>
        /// Taxpayer's Polish address from P025–P033, with no defaults, so each missing code gets
        /// whatever the converter returns for null.
        /// </summary>
        private TAdresPolski AdresPolskiPodatnik()
        {
            TAdresPolski adres = new TAdresPolski();
            adres.Wojewodztwo = this.GetValue<string>("P025");
            adres.Powiat = this.GetValue<string>("P026");
            adres.Gmina = this.GetValue<string>("P027");
            adres.Ulica = this.GetValue<string>("P028");
            adres.NrDomu = this.GetValue<string>("P029");
            adres.NrLokalu = this.GetValue<string>("P030");
            adres.Miejscowosc = this.GetValue<string>("P031");
            adres.KodPocztowy = this.GetValue<string>("P032");
            adres.Poczta = this.GetValue<string>("P033");
            return adres;
        }

        /// <summary>
        /// Taxpayer's foreign address: the country code comes from P024, the same code that chose
        /// this branch, and the other elements come from P028–P032.
        /// </summary>
        private TAdresZagraniczny AdresZagranicznyPodatnik()
        {
            TAdresZagraniczny adres = new TAdresZagraniczny();

            String kodKraju = this.GetValue<string>("P024");
            try
            {
                adres.KodKraju = (TKodKraju)Enum.Parse(typeof(TKodKraju), kodKraju);
            }
            catch (Exception ex) { }

            adres.Ulica = this.GetValue<string>("P028");
            adres.NrDomu = this.GetValue<string>("P029");
            adres.NrLokalu = this.GetValue<string>("P030");
            adres.Miejscowosc = this.GetValue<string>("P031");
            adres.KodPocztowy = this.GetValue<string>("P032");
            return adres;
        }

        /// <summary>
        /// Payer as a natural person: NIP from P001, surname and first name from P009_1 and P009_2,
        /// and date of birth from P009_3 converted to DateTime.
        /// </summary>
        private TIdentyfikatorOsobyFizycznej2 IdentyfikatorOsobyFizycznej()
        {
            TIdentyfikatorOsobyFizycznej2 identyfikator = new TIdentyfikatorOsobyFizycznej2();

            identyfikator.NIP = this.GetValue<string>("P001");
            identyfikator.Nazwisko = this.GetValue<string>("P009_1");
            identyfikator.ImiePierwsze = this.GetValue<string>("P009_2");
            identyfikator.DataUrodzenia = this.GetValue<DateTime>("P009_3");

            return identyfikator;
        }

        /// <summary>
        /// P020 holds either identifier: exactly 11 characters marks it as PESEL, and any other
        /// length (for example 10) as NIP. If P020 is null, Item and ItemElementName are not set.
        /// </summary>
        private TIdentyfikatorOsobyFizycznej1 IdentyfikatorOsobyFizycznejPodatnik(
            )
        {
            // informacje o podatniku
            TIdentyfikatorOsobyFizycznej1 identyfikatorPodatnika
                = new TIdentyfikatorOsobyFizycznej1();
            
            String PESEL = this.GetValue<string>("P020");
            if (PESEL != null)
            {
                if (PESEL.Length == 11)
                {
                    identyfikatorPodatnika.ItemElementName = ItemChoiceType.PESEL;
                }
                else
                {
                    identyfikatorPodatnika.ItemElementName = ItemChoiceType.NIP;
                }
                identyfikatorPodatnika.Item = PESEL;
            }
            identyfikatorPodatnika.Nazwisko = this.GetValue<string>("P021");
            identyfikatorPodatnika.ImiePierwsze = this.GetValue<string>("P022");
            identyfikatorPodatnika.DataUrodzenia
                = this.GetValue<DateTime>("P023");

            return identyfikatorPodatnika;
        }

        /// <summary>
        /// Payer as a non-natural person: P008 gives the name, but a non-empty P008_1 replaces it.
        /// </summary>
        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            TIdentyfikatorOsobyNiefizycznej identyfikator = new TIdentyfikatorOsobyNiefizycznej();

            identyfikator.NIP = this.GetValue<string>("P001");
            identyfikator.PelnaNazwa = this.GetValue<string>("P008");
            String pelnaNazwa = this.GetValue<string>("P008_1");
            if (!string.IsNullOrEmpty(pelnaNazwa))
            {
                identyfikator.PelnaNazwa = pelnaNazwa;
            }
            String regon =this.GetValue<string>("P008_2");
            if (!string.IsNullOrEmpty(regon))
            {
                // Hyphens are removed from REGON, so "123-456-789" becomes "123456789"; a null or
                // empty value is passed through unchanged.
                regon = regon.Replace("-", "");
            }
            identyfikator.REGON = regon;
            
            return identyfikator;
        }

        private TNaglowekCelZlozenia CelZlozenia()
        {
            TNaglowekCelZlozenia celZlozenia = new TNaglowekCelZlozenia();

            // The existing default of 1 applies here; the int is then narrowed to the sbyte the
            // schema type uses.
            int intValue = GetValue<int>("P006", 1);
            try
            {
                // Values outside -128..127 throw OverflowException, which is swallowed; Value then
                // stays 0. For example, P006 = "300" gives 0, so Construct adds no ORD-ZU
                // attachment.
                celZlozenia.Value = Convert.ToSByte(intValue);
            }
            catch (Exception ex) {}

            return celZlozenia;
        }

        private TNaglowekKodFormularza KodFormularza()
        {
            // Returned with no properties set in this method.
            TNaglowekKodFormularza kodFormularza = new TNaglowekKodFormularza();

            return kodFormularza;
        }

        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            // The ORD-ZU attachment gets a header and a detail section whose only item, P_13, is a
            // new empty object; no dictionary values are read.
            Zalacznik_ORDZU ord = new Zalacznik_ORDZU();
            ord.Naglowek = NaglowekORDZU();
            ord.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
            ord.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();
            return ord;
        }

        private TNaglowek_ORDZU NaglowekORDZU()
        {
           TNaglowek_ORDZU naglowek = new TNaglowek_ORDZU();
           naglowek.KodFormularza = new TNaglowek_ORDZUKodFormularza();
           // The attachment's form variant is fixed at 2, separate from the main form's variant 5.
           naglowek.WariantFormularza = 2;

           return naglowek;
        }

        #endregion
    }
}
