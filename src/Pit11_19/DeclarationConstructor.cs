/*
 * Builds a PIT-11 declaration (form variant 19) from a dictionary that maps field codes such as
 * "P004" to raw strings, and returns it serialized as an XmlDocument. Construct stores the
 * dictionary in a field and then fills the header, the payer (Podmiot1), the taxpayer (Podmiot2)
 * and the detail positions. It adds an ORD-ZU attachment when the filing purpose is 2, then hands
 * the finished Deklaracja to the XmlCreator. Every read goes through the two GetValue overloads,
 * which look the code up and pass the raw string to ValueDataTypeConverter. Failures to parse the
 * office code, country codes or filing purpose are swallowed, and the affected value keeps its
 * type default.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using eDeklaracje.TaxDeclarationFormContracts;
using System.Xml;
using eDeklaracje.TaxDeclarationForms.Pit11_19;
using System.Resources;

namespace eDeklaracje.TaxDeclarationForms.Pit11_19
{
    /// <summary>
    /// One instance can serve several Construct calls, but each call replaces the shared dictionary
    /// field. Two calls running at the same time on one instance would therefore read each other's
    /// fields.
    /// </summary>
    class DeclarationConstructor
    {
        /// <summary>
        /// All string-to-type conversion is delegated to this converter, which is built once from
        /// the form type given to the constructor.
        /// </summary>
        private ValueDataTypeConverter valueConverter;
        /// <summary>
        /// Holds the dictionary of the current Construct call only. The builder methods read
        /// nothing else, so calling any of them before Construct would run TryGetValue on a null
        /// dictionary and throw.
        /// </summary>
        private Dictionary<string, string> taxDeclarationFields;
        /// <summary>
        /// Created once and reused for every Construct call.
        /// </summary>
        private XmlCreator<Deklaracja> xmlCreator;

        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            valueConverter = new ValueDataTypeConverter(formType);
            xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            // This must be assigned before the builders below run, because every GetValue call
            // reads this field.
            this.taxDeclarationFields = taxDeclarationFields;

            Deklaracja deklaracja = new Deklaracja();

            deklaracja.Naglowek = Naglowek();
            deklaracja.Podmiot1 = Podmiot1();
            deklaracja.Podmiot2 = Podmiot2();
            // Oswiadczenie is never set, so it stays null.
            deklaracja.PozycjeSzczegolowe = PozycjeSzczegolowe();

            // Purpose 2 marks a filing that amends an earlier one, and only then is the ORD-ZU
            // justification attached. CelZlozenia defaults to 1 when P006 is absent, so a missing
            // purpose produces no attachment. If the conversion to sbyte fails, the value
            // stays 0 and nothing is attached.
            if (deklaracja.Naglowek.CelZlozenia.Value == 2)
            {
                deklaracja.Zalaczniki = new DeklaracjaZalaczniki();
                deklaracja.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();
            }

            // The serialization settings come from the XmlCreator built in the constructor.
            return xmlCreator.Create(deklaracja);
        }

        /// <summary>
        /// TryGetValue leaves fieldValue null when the key is missing, so the converter receives
        /// null and decides what a missing field yields for T.
        /// </summary>
        private T GetValue<T>(string fieldName)
        {
            string fieldValue = null;
            taxDeclarationFields.TryGetValue(fieldName, out fieldValue);
            return valueConverter.GetValue<T>(fieldName, fieldValue);
        }

        /// <summary>
        /// Works the same as the overload above, but also passes an explicit fallback to the
        /// converter for when the field yields no usable value.
        /// </summary>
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
            // The fixed variant 19 matches the "PIT-11 (19)" system code set by the
            // TNaglowekKodFormularza constructor.
            naglowek.WariantFormularza = 19;
            // The year is read as an int, with the current year as the fallback, and then written
            // back as a string for the gYear element.
            naglowek.Rok = GetValue<int>("P004", DateTime.Now.Year).ToString();

            // The office code is parsed by enum member name, and a missing prefix is prepended
            // before parsing. If the value is null or names no member, the exception is caught and
            // KodUrzedu keeps the enum's default value.
            string codeUS = GetValue<string>("P005", "");
            try
            {
                if (!codeUS.StartsWith("Item"))
                {
                    codeUS = "Item" + codeUS;
                }
                naglowek.KodUrzedu = (TKodUS)TKodUS.Parse(typeof(TKodUS), codeUS);
            }
            catch
            {
            }
            naglowek.CelZlozenia = CelZlozenia();

            return naglowek;
        }

        private DeklaracjaPodmiot1 Podmiot1()
        {
            DeklaracjaPodmiot1 subject1 = new DeklaracjaPodmiot1();
            // P007 picks the payer's identity type: 1 (also the fallback) gives a non-natural
            // person and 2 gives a natural person. Any other value leaves Item null.
            int subjectType = GetValue<int>("P007", 1);
            if (subjectType == 1)
            {
                subject1.Item = IdentyfikatorOsobyNiefizycznej();
            }
            else if (subjectType == 2)
            {
                subject1.Item = IdentyfikatorOsobyFizycznej();
            }
            DeklaracjaPodmiot1AdresZamieszkaniaSiedziby addre = new DeklaracjaPodmiot1AdresZamieszkaniaSiedziby();
            // P010 is a country value with "PL" as the fallback. A value starting with "PL" or
            // containing "POLSKA" (case-sensitive) selects the Polish address, and any other value
            // selects the foreign one, which then parses P010 as a country code.
            string location = GetValue<string>("P010","PL");
            if (location.StartsWith("PL") || location.Contains("POLSKA"))
            {
                addre.Item = AdresPolski();
            }
            else
            {
                addre.Item = AdresZagraniczny();
            }
            subject1.AdresZamieszkaniaSiedziby = addre;

            return subject1;
        }

        private DeklaracjaPodmiot2 Podmiot2()
        {
            // The taxpayer is always built as a natural person. The country rule is the same as
            // for the payer but uses P024.
            DeklaracjaPodmiot2 podmiot2 = new DeklaracjaPodmiot2 { OsobaFizyczna = IdentyfikatorOsobyFizycznejPodatnik() };
            TOsobaFizyczna1AdresZamieszkania addresPolski = new TOsobaFizyczna1AdresZamieszkania();
            string location = GetValue<string>("P024", "PL");
            if (location.StartsWith("PL") || location.Contains("POLSKA"))
            {
                addresPolski.Item = AdresPolskiPodatnik();
            }
            else
            {
                addresPolski.Item = AdresZagranicznyPodatnik();
            }
            podmiot2.AdresZamieszkania = addresPolski;

            return podmiot2;
        }

        /// <summary>
        /// Each numeric position is read as a nullable decimal with a null fallback. Its
        /// XxxSpecified flag is set to whether a value was found, so XmlSerializer leaves out the
        /// element for every missing field.
        /// </summary>
        private PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            PozycjeSzczegolowe p = new PozycjeSzczegolowe();
            decimal? value;
            int? intValue;

            // P_34 is kept only for 1 through 4. Any other number, or a missing one, leaves the
            // element out.
            intValue = GetValue<int?>("P034", null);
            if (intValue.HasValue && intValue.Value >= 1 && intValue.Value <= 4)
            {
                p.P_34 = Convert.ToSByte(intValue.Value);
                p.P_34Specified = true;
            }
            else
            {
                p.P_34Specified = false;
            }

            value = GetValue<decimal?>("P035", null);
            if (value.HasValue)
                p.P_35 = value.Value;
            p.P_35Specified = value.HasValue;

            value = GetValue<decimal?>("P036", null);
            if (value.HasValue)
                p.P_36 = value.Value;
            p.P_36Specified = value.HasValue;
            
            value = GetValue<decimal?>("P037", null);
            if (value.HasValue)
                p.P_37 = value.Value;
            p.P_37Specified = value.HasValue;
            
            value = GetValue<decimal?>("P038", null);
            if (value.HasValue)
                p.P_38 = value.Value;
            p.P_38Specified = value.HasValue;
            
            value = GetValue<decimal?>("P039", null);
            // P_39 and the other string positions (P_44, P_48, P_51, P_54, P_58, P_62, P_66, P_70,
            // P_74) have no Specified flag. They stay null when absent, and a present value is
            // cast to int, which truncates toward zero: 3.7 becomes "3". A value outside the int
            // range throws OverflowException.
            if (value.HasValue)
                p.P_39 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P040", null);
            if (value.HasValue)
                p.P_40 = value.Value;
            p.P_40Specified = value.HasValue;
            
            value = GetValue<decimal?>("P041", null);
            if (value.HasValue)
                p.P_41 = value.Value;
            p.P_41Specified = value.HasValue;
            
            value = GetValue<decimal?>("P042", null);
            if (value.HasValue)
                p.P_42 = value.Value;
            p.P_42Specified = value.HasValue;
            
            value = GetValue<decimal?>("P043", null);
            if (value.HasValue)
                p.P_43 = value.Value;
            p.P_43Specified = value.HasValue;
            
            value = GetValue<decimal?>("P044", null);
            if (value.HasValue)
                p.P_44 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P045", null);
            if (value.HasValue)
                p.P_45 = value.Value;
            p.P_45Specified = value.HasValue;
            
            value = GetValue<decimal?>("P046", null);
            if (value.HasValue)
                p.P_46 = value.Value;
            p.P_46Specified = value.HasValue;
            
            value = GetValue<decimal?>("P047", null);
            if (value.HasValue)
                p.P_47 = value.Value;
            p.P_47Specified = value.HasValue;
            
            value = GetValue<decimal?>("P048", null);
            if (value.HasValue)
                p.P_48 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P049", null);
            if (value.HasValue)
                p.P_49 = value.Value;
            p.P_49Specified = value.HasValue;
            
            value = GetValue<decimal?>("P050", null);
            if (value.HasValue)
                p.P_50 = value.Value;
            p.P_50Specified = value.HasValue;
            
            value = GetValue<decimal?>("P051", null);
            if (value.HasValue)
                p.P_51 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P052", null);
            if (value.HasValue)
                p.P_52 = value.Value;
            p.P_52Specified = value.HasValue;
            
            value = GetValue<decimal?>("P053", null);
            if (value.HasValue)
                p.P_53 = value.Value;
            p.P_53Specified = value.HasValue;
            
            value = GetValue<decimal?>("P054", null);
            if (value.HasValue)
                p.P_54 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P055", null);
            if (value.HasValue)
                p.P_55 = value.Value;
            p.P_55Specified = value.HasValue;
            
            value = GetValue<decimal?>("P056", null);
            if (value.HasValue)
                p.P_56 = value.Value;
            p.P_56Specified = value.HasValue;
            
            value = GetValue<decimal?>("P057", null);
            if (value.HasValue)
                p.P_57 = value.Value;
            p.P_57Specified = value.HasValue;
            
            value = GetValue<decimal?>("P058", null);
            if (value.HasValue)
                p.P_58 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P059", null);
            if (value.HasValue)
                p.P_59 = value.Value;
            p.P_59Specified = value.HasValue;
            
            value = GetValue<decimal?>("P060", null);
            if (value.HasValue)
                p.P_60 = value.Value;
            p.P_60Specified = value.HasValue;
            
            value = GetValue<decimal?>("P061", null);
            if (value.HasValue)
                p.P_61 = value.Value;
            p.P_61Specified = value.HasValue;

            value = GetValue<decimal?>("P062", null);
            if (value.HasValue)
                p.P_62 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P063", null);
            if (value.HasValue)
                p.P_63 = value.Value;
            p.P_63Specified = value.HasValue;
            
            value = GetValue<decimal?>("P064", null);
            if (value.HasValue)
                p.P_64 = value.Value;
            p.P_64Specified = value.HasValue;
            
            value = GetValue<decimal?>("P065", null);
            if (value.HasValue)
                p.P_65 = value.Value;
            p.P_65Specified = value.HasValue;
            
            value = GetValue<decimal?>("P066", null);
            if (value.HasValue)
                p.P_66 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P067", null);
            if (value.HasValue)
                p.P_67 = value.Value;
            p.P_67Specified = value.HasValue;
            
            value = GetValue<decimal?>("P068", null);
            if (value.HasValue)
                p.P_68 = value.Value;
            p.P_68Specified = value.HasValue;
            
            value = GetValue<decimal?>("P069", null);
            if (value.HasValue)
                p.P_69 = value.Value;
            p.P_69Specified = value.HasValue;
            
            value = GetValue<decimal?>("P070", null);
            if (value.HasValue)
                p.P_70 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P071", null);
            if (value.HasValue)
                p.P_71 = value.Value;
            p.P_71Specified = value.HasValue;
            
            value = GetValue<decimal?>("P072", null);
            if (value.HasValue)
                p.P_72 = value.Value;
            p.P_72Specified = value.HasValue;
            
            value = GetValue<decimal?>("P073", null);
            if (value.HasValue)
                p.P_73 = value.Value;
            p.P_73Specified = value.HasValue;
            
            value = GetValue<decimal?>("P074", null);
            if (value.HasValue)
                p.P_74 = ((int)value.Value).ToString();

            value = GetValue<decimal?>("P075", null);
            if (value.HasValue)
                p.P_75 = value.Value;
            p.P_75Specified = value.HasValue;
            
            value = GetValue<decimal?>("P076", null);
            if (value.HasValue)
                p.P_76 = value.Value;
            p.P_76Specified = value.HasValue;
            
            value = GetValue<decimal?>("P077", null);
            if (value.HasValue)
                p.P_77 = value.Value;
            p.P_77Specified = value.HasValue;
            
            value = GetValue<decimal?>("P078", null);
            if (value.HasValue)
                p.P_78 = value.Value;
            p.P_78Specified = value.HasValue;
            
            value = GetValue<decimal?>("P079", null);
            if (value.HasValue)
                p.P_79 = value.Value;
            p.P_79Specified = value.HasValue;
            
            value = GetValue<decimal?>("P080", null);
            if (value.HasValue)
                p.P_80 = value.Value;
            p.P_80Specified = value.HasValue;

            // P_81 is always written, with 2 as the fallback. Convert.ToSByte throws for values
            // outside -128..127, and nothing catches that, so Construct fails.
            p.P_81 = Convert.ToSByte(GetValue<int>("P081", 2));

            return p;
        }

        /// <summary>
        /// Takes the payer's Polish address from P011 to P019. Street (P014) and flat number (P016)
        /// have no fallback, while the other fields fall back to an empty string.
        /// </summary>
        private TAdresPolski AdresPolski()
        {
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

        /// <summary>
        /// The foreign payer address reuses the same P014 to P018 fields as the Polish one. Only
        /// the country comes from P010.
        /// </summary>
        private TAdresZagraniczny AdresZagraniczny()
        {
            TAdresZagraniczny addresForegin = new TAdresZagraniczny();
            string code = GetValue<string>("P010");
            try
            {
                // Enum.Parse throws on a null or unknown code. The catch leaves KodKraju at the
                // enum's default member.
                addresForegin.KodKraju = (TKodKraju)TKodKraju.Parse(typeof(TKodKraju), code);
            }
            catch
            {
            }
            addresForegin.Ulica = GetValue<string>("P014");
            addresForegin.NrDomu = GetValue<string>("P015");
            addresForegin.NrLokalu = GetValue<string>("P016");
            addresForegin.Miejscowosc = GetValue<string>("P017", "");
            addresForegin.KodPocztowy = GetValue<string>("P018");
            return addresForegin;
        }

        /// <summary>
        /// The taxpayer's Polish address uses P025 to P033, all without fallbacks, unlike the payer
        /// address above.
        /// </summary>
        private TAdresPolski AdresPolskiPodatnik()
        {
            return new TAdresPolski
            {
                Wojewodztwo = GetValue<string>("P025"),
                Powiat = GetValue<string>("P026"),
                Gmina = GetValue<string>("P027"),
                Ulica = GetValue<string>("P028"),
                NrDomu = GetValue<string>("P029"),
                NrLokalu = GetValue<string>("P030"),
                Miejscowosc = GetValue<string>("P031"),
                KodPocztowy = GetValue<string>("P032"),
                Poczta = GetValue<string>("P033")
            };
        }

        /// <summary>
        /// The foreign taxpayer address uses the taxpayer's own street, number, town and postal
        /// fields, with the country parsed from P024.
        /// </summary>
        private TAdresZagraniczny AdresZagranicznyPodatnik()
        {
            TAdresZagraniczny addresForegin = new TAdresZagraniczny();
            string code = GetValue<string>("P024");
            try
            {
                addresForegin.KodKraju = (TKodKraju)TKodKraju.Parse(typeof(TKodKraju), code);
            }
            catch
            {
            }
            addresForegin.Ulica = GetValue<string>("P028");
            addresForegin.NrDomu = GetValue<string>("P029");
            addresForegin.NrLokalu = GetValue<string>("P030");
            addresForegin.Miejscowosc = GetValue<string>("P031");
            addresForegin.KodPocztowy = GetValue<string>("P032");
            return addresForegin;
        }

        /// <summary>
        /// Used when P007 is 2. The payer's NIP comes from P001, the same field the non-natural
        /// branch uses, and the birth date P009_3 is converted straight to DateTime.
        /// </summary>
        private TIdentyfikatorOsobyFizycznej2 IdentyfikatorOsobyFizycznej()
        {
            return new TIdentyfikatorOsobyFizycznej2
            {
                NIP = GetValue<string>("P001"),
                Nazwisko = GetValue<string>("P009_1"),
                ImiePierwsze = GetValue<string>("P009_2"),
                DataUrodzenia = GetValue<DateTime>("P009_3")

            };
        }

        /// <summary>
        /// P020 holds either identifier. ItemElementName decides which element name Item is
        /// serialized under, through the choice identifier on TIdentyfikatorOsobyFizycznej1.
        /// </summary>
        private TIdentyfikatorOsobyFizycznej1 IdentyfikatorOsobyFizycznejPodatnik()
        {
            TIdentyfikatorOsobyFizycznej1 val = new TIdentyfikatorOsobyFizycznej1();
            string value = GetValue<string>("P020");
            if (value != null)
            {
                // Only the length is checked: an 11-character value becomes PESEL, and any other
                // length, such as a 10-digit number or one with dashes, becomes NIP. A null P020
                // leaves both Item and ItemElementName unset.
                if (value.Length == 11)
                {
                    val.ItemElementName = ItemChoiceType.PESEL;
                }
                else
                {
                    val.ItemElementName = ItemChoiceType.NIP;
                }
                val.Item = value;
            }
            val.Nazwisko = GetValue<string>("P021");
            val.ImiePierwsze = GetValue<string>("P022");
            val.DataUrodzenia = GetValue<DateTime>("P023");
            return val;
        }

        /// <summary>
        /// Used when P007 is 1 or missing. It fills NIP, full name and REGON.
        /// </summary>
        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            TIdentyfikatorOsobyNiefizycznej idOsoba = new TIdentyfikatorOsobyNiefizycznej();

            idOsoba.NIP = GetValue<string>("P001");
            idOsoba.PelnaNazwa = GetValue<string>("P008");
            string firstname = GetValue<string>("P008_1");
            // A non-empty P008_1 overrides the full name read from P008.
            if (!string.IsNullOrEmpty(firstname))
            {
                idOsoba.PelnaNazwa = firstname;
            }
            string regon = GetValue<string>("P008_2");
            if (!string.IsNullOrEmpty(regon))
            {
                // Dashes are stripped, so "12-34" becomes "1234". A null or empty REGON is stored
                // unchanged.
                regon = regon.Replace("-", "");
            }
            idOsoba.REGON = regon;

            return idOsoba;
        }

        /// <summary>
        /// P006 falls back to 1. Convert.ToSByte throws for values outside the sbyte range, and the
        /// empty catch swallows that, leaving the default Value.
        /// </summary>
        private TNaglowekCelZlozenia CelZlozenia()
        {
            TNaglowekCelZlozenia celZlozenia = new TNaglowekCelZlozenia();
            int val= GetValue<int>("P006",1);
            try
            {
                celZlozenia.Value = Convert.ToSByte(val);
            }
            catch
            {
            }
            return celZlozenia;
        }

        /// <summary>
        /// The fixed attributes come from the TNaglowekKodFormularza constructor. Value stays at
        /// the TKodFormularza enum default.
        /// </summary>
        private TNaglowekKodFormularza KodFormularza()
        {
            return new TNaglowekKodFormularza();
        }

        /// <summary>
        /// Builds the ORD-ZU attachment, filled in only when Construct sees purpose 2. Its only
        /// content beyond the header is the P_13 text taken from PZ1013.
        /// </summary>
        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            Zalacznik_ORDZU zu = new Zalacznik_ORDZU();
            zu.Naglowek = NaglowekORDZU();
            zu.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
            zu.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();
            zu.PozycjeSzczegolowe.P_13.Value = GetValue<string>("PZ1013");
            return zu;
        }

        /// <summary>
        /// Variant 2 matches the "ORD-ZU (2)" system code set by the TNaglowek_ORDZUKodFormularza
        /// constructor.
        /// </summary>
        private TNaglowek_ORDZU NaglowekORDZU()
        {
            return new TNaglowek_ORDZU
            {
                KodFormularza = new TNaglowek_ORDZUKodFormularza(),
                WariantFormularza = 2
              };
        }


    }
}
