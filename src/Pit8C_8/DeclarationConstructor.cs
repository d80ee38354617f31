/*
 * Builds a PIT-8C declaration object graph from a flat dictionary that maps field codes such as
 * "P025" to string values, then serializes it to XML. Construct stores the dictionary in a field
 * and fills the header, both party sections and the detail positions through private builders,
 * each of which reads its inputs with GetValue. An ORD-ZU attachment is added only when the filing
 * purpose code is 2. Derived totals are then recomputed and the result goes to the XML creator.
 * The public SumUpFields overload instead deserializes existing XML, reruns the same totals and
 * serializes it again.
 */
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;
using System;

namespace eDeklaracje.TaxDeclarationForms.Pit8C_8
{
    internal class DeclarationConstructor 
    {
        /// <summary>
        /// Turns raw string field values into typed values; it is created once per form type and
        /// reused for every Construct call.
        /// </summary>
        private ValueDataTypeConverter valueConverter;
        /// <summary>
        /// Replaced on every Construct call; every builder and both GetValue overloads read
        /// whichever dictionary was passed last, so they only work after Construct has set it.
        /// </summary>
        private Dictionary<string, string> taxDeclarationFields;
        /// <summary>
        /// Serves both ways: it serializes a built Deklaracja, and in the public SumUpFields it
        /// deserializes XML back into one.
        /// </summary>
        private XmlCreator<Deklaracja> xmlCreator;

        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            this.valueConverter = new ValueDataTypeConverter(formType);
            this.xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            this.taxDeclarationFields = taxDeclarationFields;

            var declaration = new Deklaracja();

            // The header is built first because the attachment check below reads
            // Naglowek.CelZlozenia.
            declaration.Naglowek = Naglowek();
            declaration.Podmiot1 = Podmiot1();
            declaration.Podmiot2 = Podmiot2();
            declaration.PozycjeSzczegolowe = this.PozycjeSzczegolowe();

            /* Tylko przy korekcie deklaracji */
            if (declaration.Naglowek.CelZlozenia.Value == 2)
            {
                // CelZlozenia falls back to 1 when P006 is absent, so the attachment appears only
                // when the caller explicitly passes 2.
                declaration.Zalaczniki = new DeklaracjaZalaczniki();
                declaration.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();
            }

            // Totals come from the built object, not from the dictionary. Values passed for P030,
            // P033 and P046 are replaced by computed sums, or dropped when none of their inputs is
            // present. P_45 is always overwritten and becomes 0 when it has no inputs.
            SumUpFields(declaration);

            return xmlCreator.Create(declaration);
        }

        /// <summary>
        /// Does not touch taxDeclarationFields; it only recomputes totals on the deserialized
        /// declaration, so it can run on XML produced elsewhere.
        /// </summary>
        public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
        {
            Deklaracja declaration = xmlCreator.Create(xmlDeclaration);
            SumUpFields(declaration);

            return xmlCreator.Create(declaration);
        }

        /// <summary>
        /// A missing key leaves strValue null, and that null is handed to the converter together
        /// with the field name.
        /// </summary>
        private T GetValue<T>(string fieldName)
        {
            string strValue = null;

            taxDeclarationFields.TryGetValue(fieldName, out strValue);

            return this.valueConverter.GetValue<T>(fieldName, strValue);
        }

        /// <summary>
        /// Passes the default alongside the raw string, which may be null, so the converter can
        /// fall back when the field is absent.
        /// </summary>
        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string strValue = null;

            taxDeclarationFields.TryGetValue(fieldName, out strValue);

            return this.valueConverter.GetValue<T>(fieldName, strValue, defaultValue);
        }

        private TNaglowek Naglowek()
        {
            var naglowek = new TNaglowek();

            naglowek.KodFormularza = KodFormularza();
            // The form variant is fixed at 8 no matter what the input says.
            naglowek.WariantFormularza = 8;
            // Without P004 the current calendar year is used; it is stored as a string because Rok
            // is serialized as gYear.
            naglowek.Rok = this.GetValue<int>("P004", DateTime.Now.Year).ToString();

            // The office code defaults to the empty string rather than null, so the StartsWith
            // call below cannot hit a null reference from this default.
            string kodUrzedu = this.GetValue<string>("P005", "");

            try
            {
                // Tax office enum members carry an "Item" prefix, so a bare code such as "0202"
                // becomes "Item0202" before parsing. If Enum.Parse throws, the exception is
                // swallowed and KodUrzedu keeps the enum's default value.
                if (!kodUrzedu.StartsWith("Item"))
                    kodUrzedu = "Item" + kodUrzedu;
                naglowek.KodUrzedu = (TKodUS)System.Enum.Parse(typeof(TKodUS), kodUrzedu);
            }
            catch { }

            naglowek.CelZlozenia = CelZlozenia();

            return naglowek;
        }

        private DeklaracjaPodmiot1 Podmiot1()
        {
            var part1 = new DeklaracjaPodmiot1();

            // The default 1 selects the non-natural person identifier and 2 selects the natural
            // person one. Any other value leaves part1.Item null.
            int type = this.GetValue<int>("P007", 1);
            
            if (type == 1)
                part1.Item = IdentyfikatorOsobyNiefizycznej();
            else if (type == 2)
                part1.Item = IdentyfikatorOsobyFizycznej();

            return part1;
        }
        

        private DeklaracjaPodmiot2 Podmiot2()
        {
            var part2 = new DeklaracjaPodmiot2(){OsobaFizyczna = IdentyfikatorOsobyFizycznejPodatnik()};

            var adres = new TOsobaFizycznaAdresZamieszkania();
            // The check is case-sensitive. "PL" or "PL-..." and any text containing "POLSKA"
            // select the Polish address, while a value like "Polska" takes the foreign branch.
            string kodKraju = this.GetValue<string>("P014", "PL");
            if (kodKraju.StartsWith("PL") || kodKraju.Contains("POLSKA"))
                adres.Item = AdresPolskiPodatnik();
            else
                adres.Item = AdresZagranicznyPodatnik();

            part2.AdresZamieszkania = adres;

            return part2;
        }

        private PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            var szczegoly = new PozycjeSzczegolowe();

            szczegoly.P_24 = this.GetValue<string>("P024");

            // Each decimal position uses the same pattern. It is read as a nullable with a null
            // default, and the matching Specified flag mirrors whether a value was found, so
            // XmlSerializer leaves absent elements out.
            decimal? value;
            
            //P025
            value = this.GetValue<decimal?>("P025", null);
            if (value != null)
                szczegoly.P_25 = value.Value;
            szczegoly.P_25Specified = (value != null);
            
            szczegoly.P_26 = this.GetValue<string>("P026");

            //P027
            value = this.GetValue<decimal?>("P027", null);
            if (value != null)
                szczegoly.P_27 = value.Value;
            szczegoly.P_27Specified = (value != null);

            szczegoly.P_28 = this.GetValue<string>("P028");

            //P029
            value = this.GetValue<decimal?>("P029", null);
            if (value != null)
                szczegoly.P_29 = value.Value;
            szczegoly.P_29Specified = (value != null);

            //P030
            value = this.GetValue<decimal?>("P030", null);
            if (value != null)
                szczegoly.P_30 = value.Value;
            szczegoly.P_30Specified = (value != null);

            //P031
            value = this.GetValue<decimal?>("P031", null);
            if (value != null)
                szczegoly.P_31 = value.Value;
            szczegoly.P_31Specified = (value != null);

            //P032
            value = this.GetValue<decimal?>("P032", null);
            if (value != null)
                szczegoly.P_32 = value.Value;
            szczegoly.P_32Specified = (value != null);

            //P033
            value = this.GetValue<decimal?>("P033", null);
            if (value != null)
                szczegoly.P_33 = value.Value;
            szczegoly.P_33Specified = (value != null);

            //P034
            int? valueI = this.GetValue<int?>("P034", null);
            if (valueI != null)
                szczegoly.P_34 = valueI.Value.ToString();
            
            //P035
            value = this.GetValue<decimal?>("P035", null);
            if (value != null)
                szczegoly.P_35 = value.Value;
            szczegoly.P_35Specified = (value != null);

            //P036
            value = this.GetValue<decimal?>("P036", null);
            if (value != null)
                szczegoly.P_36 = value.Value;
            szczegoly.P_36Specified = (value != null);

            //P037
            value = this.GetValue<decimal?>("P037", null);
            if (value != null)
                szczegoly.P_37 = value.Value;
            szczegoly.P_37Specified = (value != null);

            //P038
            value = this.GetValue<decimal?>("P038", null);
            if (value != null)
                szczegoly.P_38 = value.Value;
            szczegoly.P_38Specified = (value != null);

            //P039
            value = this.GetValue<decimal?>("P039", null);
            if (value != null)
                szczegoly.P_39 = value.Value;
            szczegoly.P_39Specified = (value != null);

            //P040
            value = this.GetValue<decimal?>("P040", null);
            if (value != null)
                szczegoly.P_40 = value.Value;
            szczegoly.P_40Specified = (value != null);

            //P041
            value = this.GetValue<decimal?>("P041", null);
            if (value != null)
                szczegoly.P_41 = value.Value;
            szczegoly.P_41Specified = (value != null);

            //P042
            value = this.GetValue<decimal?>("P042", null);
            if (value != null)
                szczegoly.P_42 = value.Value;
            szczegoly.P_42Specified = (value != null);

            //P043
            value = this.GetValue<decimal?>("P043", null);
            if (value != null)
                szczegoly.P_43 = value.Value;
            szczegoly.P_43Specified = (value != null);

            //P044
            value = this.GetValue<decimal?>("P044", null);
            if (value != null)
                szczegoly.P_44 = value.Value;
            szczegoly.P_44Specified = (value != null);

            //P045
            value = this.GetValue<decimal?>("P045", null);
            // No Specified flag is set for P_45 here; SumUpFields later assigns P_45 on every run.
            if (value != null)
                szczegoly.P_45 = value.Value;

            //P046
            value = this.GetValue<decimal?>("P046", null);
            if (value != null)
                szczegoly.P_46 = value.Value;
            szczegoly.P_46Specified = (value != null);

            //P049
            value = this.GetValue<decimal?>("P049", null);
            // P047 and P048 are never read from the dictionary; SumUpFields derives one of them.
            if (value != null)
                szczegoly.P_49 = value.Value;
            szczegoly.P_49Specified = (value != null);

            return szczegoly;
        }

       
        /// <summary>
        /// KodKraju is not set here because the TAdresPolski constructor already sets it to PL.
        /// </summary>
        private TAdresPolski AdresPolskiPodatnik()
        {
            return new TAdresPolski()
            {
                Wojewodztwo = this.GetValue<string>("P015"),
                Powiat = this.GetValue<string>("P016"),
                Gmina = this.GetValue<string>("P017"), 
                Ulica = this.GetValue<string>("P018"),
                NrDomu = this.GetValue<string>("P019"), 
                NrLokalu = this.GetValue<string>("P020"),
                Miejscowosc = this.GetValue<string>("P021"),
                KodPocztowy = this.GetValue<string>("P022"),
                Poczta = this.GetValue<string>("P023")
            };
        }

        private TAdresZagraniczny AdresZagranicznyPodatnik()
        {
            var adresZagr = new TAdresZagraniczny();

            // P014 is read again without a default. A value that is not a TKodKraju member name
            // makes Enum.Parse throw, and KodKraju then stays at the enum default.
            string kodKraju = this.GetValue<string>("P014");
            try
            {
                adresZagr.KodKraju = (TKodKraju)System.Enum.Parse(typeof(TKodKraju), kodKraju);
            }
            catch { }
            adresZagr.Ulica = this.GetValue<string>("P018");
            adresZagr.NrDomu = this.GetValue<string>("P019");
            adresZagr.NrLokalu = this.GetValue<string>("P020");
            adresZagr.Miejscowosc = this.GetValue<string>("P021");
            adresZagr.KodPocztowy = this.GetValue<string>("P022");

            return adresZagr;
        }

        /// <summary>
        /// Used for Podmiot1 when P007 is 2: it takes the NIP from P001 and the name and birth date
        /// from P009_1 to P009_3.
        /// </summary>
        private TIdentyfikatorOsobyFizycznej IdentyfikatorOsobyFizycznej()
        {
            return new TIdentyfikatorOsobyFizycznej()
            {
                NIP = this.GetValue<string>("P001"), 
                Nazwisko  = this.GetValue<string>("P009_1"),
                ImiePierwsze =  this.GetValue<string>("P009_2"),
                DataUrodzenia = this.GetValue<DateTime>("P009_3")
            };
        }

        private TIdentyfikatorOsobyFizycznej2 IdentyfikatorOsobyFizycznejPodatnik()
        {
            var id = new TIdentyfikatorOsobyFizycznej2();

            string pesel = this.GetValue<string>("P010");
            if (pesel != null)
            {
                // An 11-character value is treated as a PESEL and anything else as a NIP; for
                // example, "1234567890" (10 characters) is written as NIP. When P010 is null, both
                // the choice and Item stay unset.
                if (pesel.Length == 11)
                    id.ItemElementName = ItemChoiceType.PESEL;
                else 
                    id.ItemElementName = ItemChoiceType.NIP;

                id.Item = pesel;
            }

            id.Nazwisko = this.GetValue<string>("P011");
            id.ImiePierwsze = this.GetValue<string>("P012");
            id.DataUrodzenia = this.GetValue<DateTime>("P013");

            return id;
        }

        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            var id = new TIdentyfikatorOsobyNiefizycznej();

            id.NIP = this.GetValue<string>("P001");
            id.PelnaNazwa = this.GetValue<string>("P008");

            // A non-empty P008_1 overrides the full name read from P008.
            string name = this.GetValue<string>("P008_1");
            if (!string.IsNullOrEmpty(name))
                id.PelnaNazwa = name; 

            string regon = this.GetValue<string>("P008_2");

            if (!string.IsNullOrEmpty(regon))
                regon = regon.Replace("-", "");

            id.REGON = regon;
           
            return id;
        }

        private TNaglowekCelZlozenia CelZlozenia()
        {
            var celZlozenia = new TNaglowekCelZlozenia();

            // The default is 1. A code outside -128..127 makes Convert.ToSByte throw, and the
            // swallowed exception leaves Value at its initial value.
            int kod = this.GetValue<int>("P006", 1);

            try { celZlozenia.Value = Convert.ToSByte(kod); }
            catch { }

            return celZlozenia;
        }

        private TNaglowekKodFormularza KodFormularza()
        {
            // The constructor of TNaglowekKodFormularza fills the system code, tax code, liability
            // type and schema version attributes; Value is left at its default.
            return new TNaglowekKodFormularza();
        }

        /// <summary>
        /// Only positions whose Specified flag is true count as present. A position with a value
        /// but a false flag is treated as missing.
        /// </summary>
        private void SumUpFields(Deklaracja declaration)
        {
            
            PozycjeSzczegolowe pozycjeSzcz = declaration.PozycjeSzczegolowe;
            if (pozycjeSzcz != null)
            {
                decimal? p_25 = pozycjeSzcz.P_25Specified ? pozycjeSzcz.P_25 : (decimal?)null;
                decimal? p_27 = pozycjeSzcz.P_27Specified ? pozycjeSzcz.P_27 : (decimal?)null;
                decimal? p_29 = pozycjeSzcz.P_29Specified ? pozycjeSzcz.P_29 : (decimal?)null;
                decimal? p_31 = pozycjeSzcz.P_31Specified ? pozycjeSzcz.P_31 : (decimal?)null;
                decimal? p_32 = pozycjeSzcz.P_32Specified ? pozycjeSzcz.P_32 : (decimal?)null;
                decimal? p_35 = pozycjeSzcz.P_35Specified ? pozycjeSzcz.P_35 : (decimal?)null;
                decimal? p_36 = pozycjeSzcz.P_36Specified ? pozycjeSzcz.P_36 : (decimal?)null;
                decimal? p_37 = pozycjeSzcz.P_37Specified ? pozycjeSzcz.P_37 : (decimal?)null;
                decimal? p_38 = pozycjeSzcz.P_38Specified ? pozycjeSzcz.P_38 : (decimal?)null;
                decimal? p_39 = pozycjeSzcz.P_39Specified ? pozycjeSzcz.P_39 : (decimal?)null;
                decimal? p_40 = pozycjeSzcz.P_40Specified ? pozycjeSzcz.P_40 : (decimal?)null;
                decimal? p_41 = pozycjeSzcz.P_41Specified ? pozycjeSzcz.P_41 : (decimal?)null;
                decimal? p_42 = pozycjeSzcz.P_42Specified ? pozycjeSzcz.P_42 : (decimal?)null;
                decimal? p_43 = pozycjeSzcz.P_43Specified ? pozycjeSzcz.P_43 : (decimal?)null;
                decimal? p_44 = pozycjeSzcz.P_44Specified ? pozycjeSzcz.P_44 : (decimal?)null;

                /*
                 * P_30 =  (p_25 + p_27 + p_29)
                 */
                decimal? p_30 = null;
                // A sum below zero is clamped. For example, P_25 = 100, P_27 absent and P_29 =
                // -150 give -50, so P_30 = 0. With all three absent, P_30 is omitted rather than
                // written as 0.
                if (p_25 != null || p_27 != null || p_29 != null)
                {
                    p_30 = Math.Max(0, p_25.GetValueOrDefault() + p_27.GetValueOrDefault() + p_29.GetValueOrDefault());
                    pozycjeSzcz.P_30 = p_30.Value;
                    pozycjeSzcz.P_30Specified = true;
                }
                else
                    pozycjeSzcz.P_30Specified = false;

                /*
                 * P_33 =  ( p_31 - p_32)
                 * 
                 */
                decimal? p_33 = null;
                // For example, P_31 = 500 and P_32 = 120 give P_33 = 380. With P_31 absent and
                // P_32 = 50, the result is -50, which is clamped to 0.
                if (p_31 != null || p_32 != null)
                {
                    p_33 = Math.Max(0, p_31.GetValueOrDefault() - p_32.GetValueOrDefault());
                    pozycjeSzcz.P_33 = p_33.Value;
                    pozycjeSzcz.P_33Specified = true;
                }
                else
                    pozycjeSzcz.P_33Specified = false;

                /* 
                 * P_45 = p_35 + p_37 + p_39 + p_41 + p_43
                 */
                decimal p_45 = 0;
                // Unlike the other totals, P_45 is a plain decimal and is assigned even when all
                // five inputs are absent, in which case it is 0.
                if (p_35 != null || p_37 != null || p_39 != null || p_41 != null || p_43 != null)
                    p_45 = Math.Max(0, p_35.GetValueOrDefault() + p_37.GetValueOrDefault() + p_39.GetValueOrDefault() + p_41.GetValueOrDefault() + p_43.GetValueOrDefault());
                pozycjeSzcz.P_45 = p_45;

                /*
                 * P_46 = p_36 + p_38 + p_40 + p_42 + p_44
                 */
                decimal? p_46 = null;
                // Sums P_36, P_38, P_40, P_42 and P_44, clamped at zero; when all are absent, P_46
                // is omitted.
                if (p_36 != null || p_38 != null || p_40 != null || p_42 != null || p_44 != null)
                {
                    p_46 = Math.Max(0, p_36.GetValueOrDefault() + p_38.GetValueOrDefault() + p_40.GetValueOrDefault() + p_42.GetValueOrDefault() + p_44.GetValueOrDefault());
                    pozycjeSzcz.P_46 = p_46.Value;
                    pozycjeSzcz.P_46Specified = true;
                }
                else
                    pozycjeSzcz.P_46Specified = false;

                /* 
                 * P47 = P45 - P46
                 */
                if (p_45 >= p_46.GetValueOrDefault())
                {
                    // Exactly one of P_47 and P_48 is written, selected through ItemElementName.
                    // For example, P_45 = 300 and P_46 = 120 give P_47 = 180. Equal values give
                    // P_47 = 0. An omitted P_46 counts as 0 in the comparison.
                    decimal? p_47 = p_45 - p_46.GetValueOrDefault();
                    pozycjeSzcz.ItemElementName = ItemChoiceType1.P_47;
                    pozycjeSzcz.Item = p_47.Value;
                    return;
                }
                // This point is reached only when P_46 exceeds P_45. For example, 100 against 250
                // gives P_48 = 150.
                decimal? p_48 = p_46.GetValueOrDefault() - p_45;
                pozycjeSzcz.ItemElementName = ItemChoiceType1.P_48;
                pozycjeSzcz.Item = p_48.Value;
            }
        }

        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            var ordzu = new Zalacznik_ORDZU();

            // The header carries a fixed variant 2; NaglowekORDZU builds it.
            ordzu.Naglowek = NaglowekORDZU();

            ordzu.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();

            ordzu.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13(); // DOCS: brak wypełnionych wartości

            return ordzu;
        }

        private TNaglowek_ORDZU NaglowekORDZU()
        {
            // The KodFormularza constructor supplies the "ORD-ZU (2)" system code and the "2-0E"
            // schema version.
            return new TNaglowek_ORDZU() { KodFormularza = new TNaglowek_ORDZUKodFormularza(), WariantFormularza = 2 };
        }
    }
}
