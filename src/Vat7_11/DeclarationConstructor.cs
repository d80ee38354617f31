/*
 * Builds a VAT-7 declaration object from a flat dictionary that maps field codes such as "P020" to
 * raw strings, computes its summary positions and returns it as XML. Construct stores the
 * dictionary in a field and then fills the header, the taxpayer, the detailed positions and, when
 * the purpose value is 2, an ORD-ZU attachment; every read goes through GetValue, which looks up
 * the raw string and passes it to the value converter. SumUpFields then overwrites the derived
 * positions from the entered ones, either on the freshly built object or on an existing XML
 * document parsed back through the same XmlCreator. The builders depend on the dictionary field,
 * so they can only run after Construct has set it, while SumUpFields reads only the object graph.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.TaxDeclarationForms.Vat7_11
{
    /// <summary>
    /// Each Construct call replaces the stored dictionary, so the private builders always see the
    /// fields of the latest call.
    /// </summary>
    internal class DeclarationConstructor
    {
        private ValueDataTypeConverter valueConverter;
        /// <summary>
        /// Null until Construct runs; the GetValue helpers call TryGetValue on it, so a builder
        /// invoked earlier would throw NullReferenceException.
        /// </summary>
        private Dictionary<string, string> taxDeclarationFields;
        private XmlCreator<Deklaracja> xmlCreator;

        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            valueConverter = new ValueDataTypeConverter(formType);
            // The one creator is used in both directions: to turn the object into an XmlDocument
            // and, in SumUpFields(XmlDocument), to read a document back into an object.
            xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        /// <summary>
        /// The header is built first because its purpose value decides whether the ORD-ZU
        /// attachment is added, and SumUpFields runs last so that computed positions such as P_45,
        /// P_46, P_58 and P_71 replace whatever the dictionary held for them.
        /// </summary>
        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            this.taxDeclarationFields = taxDeclarationFields;
            Deklaracja declaration = new Deklaracja();
            declaration.Naglowek = Naglowek();
            declaration.Podmiot1 = Podmiot1();
            declaration.PozycjeSzczegolowe = this.PozycjeSzczegolowe();
            // CelZlozenia() always returns an object, so this check cannot hit a null header
            // purpose.
            if (declaration.Naglowek.CelZlozenia.Value == 2)
            {
                declaration.Zalaczniki = new DeklaracjaZalaczniki();
                declaration.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();
            }
            SumUpFields(declaration);
            return xmlCreator.Create(declaration);
        }

        /// <summary>
        /// Recomputes the totals of a document that was already built, without touching the
        /// dictionary, so it works on an instance where Construct has never been called.
        /// </summary>
        public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
        {
            Deklaracja declaration = xmlCreator.Create(xmlDeclaration);
            SumUpFields(declaration);
            return xmlCreator.Create(declaration);
        }

        /// <summary>
        /// A missing key leaves rawValue null, and that null is handed to the converter together
        /// with the field name.
        /// </summary>
        private T GetValue<T>(string fieldName)
        {
            string rawValue = null;
            taxDeclarationFields.TryGetValue(fieldName, out rawValue);
            return valueConverter.GetValue<T>(fieldName, rawValue);
        }

        /// <summary>
        /// The default is passed through to the converter along with the raw string, and the
        /// converter decides when to use it.
        /// </summary>
        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string rawValue = null;
            taxDeclarationFields.TryGetValue(fieldName, out rawValue);
            return valueConverter.GetValue<T>(fieldName, rawValue, defaultValue);
        }

        /// <summary>
        /// Returns whether the converter produced a value; when it did not, amount is 0, so callers
        /// can store the amount and its Specified flag as a pair, and SumUpFields later counts
        /// unspecified positions as 0.
        /// </summary>
        private bool TryGetAmount(string fieldName, out decimal amount)
        {
            decimal? value = GetValue<decimal?>(fieldName, null);
            amount = value.GetValueOrDefault();
            return value.HasValue;
        }

        /// <summary>
        /// Accepts only whole numbers from 1 to maxValue: with maxValue 1, "1" gives true and 1,
        /// while "2" or a missing field gives false and 0; with maxValue 2, "2" gives true and 2.
        /// </summary>
        private bool TryGetFlag(string fieldName, int maxValue, out sbyte flag)
        {
            int? value = GetValue<int?>(fieldName, null);
            if (value.HasValue && value.Value >= 1 && value.Value <= maxValue)
            {
                // The range check above keeps the value small enough that this conversion cannot
                // overflow.
                flag = Convert.ToSByte(value.Value);
                return true;
            }
            flag = 0;
            return false;
        }

        private TNaglowek Naglowek()
        {
            TNaglowek header = new TNaglowek();
            header.KodFormularza = KodFormularza();
            header.WariantFormularza = 11;
            header.CelZlozenia = CelZlozenia();
            // Defaults to the previous month and its year: March gives 2, and January gives 12 of
            // the previous year.
            header.Miesiac = Convert.ToSByte(GetValue<int>("P004", DateTime.Now.AddMonths(-1).Month));
            // The year is kept as a string because the element is serialized as gYear.
            header.Rok = GetValue<int>("P005", DateTime.Now.AddMonths(-1).Year).ToString();
            string officeCode = GetValue<string>("P006", "");
            try
            {
                // The office enum names its members with an "Item" prefix, so a raw code such as
                // "0123" becomes "Item0123" before parsing, and a code that already has the prefix
                // is left as it is.
                if (!officeCode.StartsWith("Item"))
                {
                    officeCode = "Item" + officeCode;
                }
                // An unknown code makes Enum.Parse throw; the empty catch swallows that and
                // KodUrzedu keeps the enum's default value.
                header.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), officeCode);
            }
            catch
            {
            }
            return header;
        }

        private DeklaracjaPodmiot1 Podmiot1()
        {
            DeklaracjaPodmiot1 subject = new DeklaracjaPodmiot1();
            // Type 1, also the default, gives a non-natural-person identifier and 2 gives a
            // natural person; any other value leaves Item null.
            int subjectType = GetValue<int>("P008", 1);
            if (subjectType == 1)
            {
                subject.Item = IdentyfikatorOsobyNiefizycznej();
            }
            else if (subjectType == 2)
            {
                subject.Item = IdentyfikatorOsobyFizycznej();
            }
            TPodmiotDowolnyAdresZamieszkaniaSiedziby address = new TPodmiotDowolnyAdresZamieszkaniaSiedziby();
            string country = GetValue<string>("P010", "PL");
            // The comparison is case-sensitive: "PL" or "POLSKA" selects the Polish address, while
            // "pl" or "Niemcy" falls through to the foreign address.
            if (country.StartsWith("PL") || country.Contains("POLSKA"))
            {
                address.Item = AdresPolski();
            }
            else
            {
                address.Item = AdresZagraniczny();
            }
            subject.AdresZamieszkaniaSiedziby = address;
            return subject;
        }

        private PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            PozycjeSzczegolowe positions = new PozycjeSzczegolowe();
            decimal amount;

            // Positions P020 to P065 are amounts and P066 to P072 are flags; each Specified flag
            // records whether the field was present and convertible.
            positions.P_20Specified = TryGetAmount("P020", out amount);
            positions.P_20 = amount;
            positions.P_21Specified = TryGetAmount("P021", out amount);
            positions.P_21 = amount;
            positions.P_22Specified = TryGetAmount("P022", out amount);
            positions.P_22 = amount;
            positions.P_23Specified = TryGetAmount("P023", out amount);
            positions.P_23 = amount;
            positions.P_24Specified = TryGetAmount("P024", out amount);
            positions.P_24 = amount;
            positions.P_25Specified = TryGetAmount("P025", out amount);
            positions.P_25 = amount;
            positions.P_26Specified = TryGetAmount("P026", out amount);
            positions.P_26 = amount;
            positions.P_27Specified = TryGetAmount("P027", out amount);
            positions.P_27 = amount;
            positions.P_28Specified = TryGetAmount("P028", out amount);
            positions.P_28 = amount;
            positions.P_29Specified = TryGetAmount("P029", out amount);
            positions.P_29 = amount;
            positions.P_30Specified = TryGetAmount("P030", out amount);
            positions.P_30 = amount;
            positions.P_31Specified = TryGetAmount("P031", out amount);
            positions.P_31 = amount;
            positions.P_32Specified = TryGetAmount("P032", out amount);
            positions.P_32 = amount;
            positions.P_33Specified = TryGetAmount("P033", out amount);
            positions.P_33 = amount;
            positions.P_34Specified = TryGetAmount("P034", out amount);
            positions.P_34 = amount;
            positions.P_35Specified = TryGetAmount("P035", out amount);
            positions.P_35 = amount;
            positions.P_36Specified = TryGetAmount("P036", out amount);
            positions.P_36 = amount;
            positions.P_37Specified = TryGetAmount("P037", out amount);
            positions.P_37 = amount;
            positions.P_38Specified = TryGetAmount("P038", out amount);
            positions.P_38 = amount;
            positions.P_39Specified = TryGetAmount("P039", out amount);
            positions.P_39 = amount;
            positions.P_40Specified = TryGetAmount("P040", out amount);
            positions.P_40 = amount;
            positions.P_41Specified = TryGetAmount("P041", out amount);
            positions.P_41 = amount;
            positions.P_42Specified = TryGetAmount("P042", out amount);
            positions.P_42 = amount;
            positions.P_43Specified = TryGetAmount("P043", out amount);
            positions.P_43 = amount;
            positions.P_44Specified = TryGetAmount("P044", out amount);
            positions.P_44 = amount;
            // P_45, P_46 and P_58 get no Specified flag here, and SumUpFields overwrites all three
            // values anyway.
            TryGetAmount("P045", out amount);
            positions.P_45 = amount;
            TryGetAmount("P046", out amount);
            positions.P_46 = amount;
            positions.P_47Specified = TryGetAmount("P047", out amount);
            positions.P_47 = amount;
            positions.P_48Specified = TryGetAmount("P048", out amount);
            positions.P_48 = amount;
            positions.P_49Specified = TryGetAmount("P049", out amount);
            positions.P_49 = amount;
            positions.P_50Specified = TryGetAmount("P050", out amount);
            positions.P_50 = amount;
            positions.P_51Specified = TryGetAmount("P051", out amount);
            positions.P_51 = amount;
            positions.P_52Specified = TryGetAmount("P052", out amount);
            positions.P_52 = amount;
            positions.P_53Specified = TryGetAmount("P053", out amount);
            positions.P_53 = amount;
            positions.P_54Specified = TryGetAmount("P054", out amount);
            positions.P_54 = amount;
            positions.P_55Specified = TryGetAmount("P055", out amount);
            positions.P_55 = amount;
            positions.P_56Specified = TryGetAmount("P056", out amount);
            positions.P_56 = amount;
            positions.P_57Specified = TryGetAmount("P057", out amount);
            positions.P_57 = amount;
            TryGetAmount("P058", out amount);
            positions.P_58 = amount;
            positions.P_59Specified = TryGetAmount("P059", out amount);
            positions.P_59 = amount;
            positions.P_60Specified = TryGetAmount("P060", out amount);
            positions.P_60 = amount;
            positions.P_61Specified = TryGetAmount("P061", out amount);
            positions.P_61 = amount;
            positions.P_62Specified = TryGetAmount("P062", out amount);
            positions.P_62 = amount;
            positions.P_63Specified = TryGetAmount("P063", out amount);
            positions.P_63 = amount;
            positions.P_64Specified = TryGetAmount("P064", out amount);
            positions.P_64 = amount;
            positions.P_65Specified = TryGetAmount("P065", out amount);
            positions.P_65 = amount;

            sbyte flag;
            // P066 to P070 accept only 1, while P071 and P072 accept 1 or 2, although SumUpFields
            // later replaces both of those.
            positions.P_66Specified = TryGetFlag("P066", 1, out flag);
            positions.P_66 = flag;
            positions.P_67Specified = TryGetFlag("P067", 1, out flag);
            positions.P_67 = flag;
            positions.P_68Specified = TryGetFlag("P068", 1, out flag);
            positions.P_68 = flag;
            positions.P_69Specified = TryGetFlag("P069", 1, out flag);
            positions.P_69 = flag;
            positions.P_70Specified = TryGetFlag("P070", 1, out flag);
            positions.P_70 = flag;
            positions.P_71Specified = TryGetFlag("P071", 2, out flag);
            positions.P_71 = flag;
            positions.P_72Specified = TryGetFlag("P072", 2, out flag);
            positions.P_72 = flag;
            return positions;
        }

        private TAdresPolski AdresPolski()
        {
            TAdresPolski address = new TAdresPolski();
            // Street and flat number (P014, P016) are read without a default, while the remaining
            // parts default to an empty string.
            address.Wojewodztwo = GetValue<string>("P011", "");
            address.Powiat = GetValue<string>("P012", "");
            address.Gmina = GetValue<string>("P013", "");
            address.Ulica = GetValue<string>("P014");
            address.NrDomu = GetValue<string>("P015", "");
            address.NrLokalu = GetValue<string>("P016");
            address.Miejscowosc = GetValue<string>("P017", "");
            address.KodPocztowy = GetValue<string>("P018", "");
            address.Poczta = GetValue<string>("P019", "");
            return address;
        }

        private TAdresZagraniczny AdresZagraniczny()
        {
            TAdresZagraniczny address = new TAdresZagraniczny();
            // The raw P010 string is parsed directly as a country enum name, with no prefix added
            // as for the office code.
            string countryCode = GetValue<string>("P010");
            try
            {
                // A value that names no member throws, the exception is swallowed and KodKraju
                // keeps its default.
                address.KodKraju = (TKodKraju)Enum.Parse(typeof(TKodKraju), countryCode);
            }
            catch
            {
            }
            address.Ulica = GetValue<string>("P014");
            address.NrDomu = GetValue<string>("P015");
            address.NrLokalu = GetValue<string>("P016");
            address.Miejscowosc = GetValue<string>("P017", "");
            address.KodPocztowy = GetValue<string>("P018");
            return address;
        }

        private TIdentyfikatorOsobyFizycznej IdentyfikatorOsobyFizycznej()
        {
            TIdentyfikatorOsobyFizycznej person = new TIdentyfikatorOsobyFizycznej();
            person.NIP = GetValue<string>("P001");
            person.Nazwisko = GetValue<string>("P009_1");
            person.ImiePierwsze = GetValue<string>("P009_2");
            // Read without a default, so a missing or unparsable birth date is left to the
            // converter's handling of DateTime.
            person.DataUrodzenia = GetValue<DateTime>("P009_3");
            person.PESEL = GetValue<string>("P009_4");
            return person;
        }

        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            TIdentyfikatorOsobyNiefizycznej company = new TIdentyfikatorOsobyNiefizycznej();
            company.NIP = GetValue<string>("P001");
            // P009 is only a fallback: a non-empty P009_1 replaces it as the full name.
            company.PelnaNazwa = GetValue<string>("P009");
            string fullName = GetValue<string>("P009_1");
            if (!string.IsNullOrEmpty(fullName))
            {
                company.PelnaNazwa = fullName;
            }
            string regon = GetValue<string>("P009_2");
            if (!string.IsNullOrEmpty(regon))
            {
                // Dashes are stripped, so "12-345-678" is stored as "12345678"; null and empty
                // values are kept unchanged.
                regon = regon.Replace("-", "");
            }
            company.REGON = regon;
            return company;
        }

        private TNaglowekCelZlozenia CelZlozenia()
        {
            TNaglowekCelZlozenia purpose = new TNaglowekCelZlozenia();
            // Defaults to 1; a value outside the sbyte range makes Convert.ToSByte throw
            // OverflowException, which is swallowed, leaving Value at its default.
            int purposeValue = GetValue<int>("P007", 1);
            try
            {
                purpose.Value = Convert.ToSByte(purposeValue);
            }
            catch
            {
            }
            return purpose;
        }

        private TNaglowekKodFormularza KodFormularza()
        {
            // The system code, tax code and obligation type come from the field initializers of
            // TNaglowekKodFormularza, so a plain new object already carries them.
            return new TNaglowekKodFormularza();
        }

        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            Zalacznik_ORDZU attachment = new Zalacznik_ORDZU();
            attachment.Naglowek = NaglowekORDZU();
            attachment.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
            attachment.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();
            // The attachment's only detailed position is the text of P_13, read from PZ1013
            // without a default.
            attachment.PozycjeSzczegolowe.P_13.Value = GetValue<string>("PZ1013");
            return attachment;
        }

        private TNaglowek_ORDZU NaglowekORDZU()
        {
            TNaglowek_ORDZU header = new TNaglowek_ORDZU();
            header.KodFormularza = new TNaglowek_ORDZUKodFormularza();
            // The TNaglowek_ORDZU constructor already sets the same value of 2.
            header.WariantFormularza = 2;
            return header;
        }

        /// <summary>
        /// Returns without changes when the detailed positions are missing, which can happen for a
        /// document read back from XML.
        /// </summary>
        private void SumUpFields(Deklaracja declaration)
        {
            PozycjeSzczegolowe positions = declaration.PozycjeSzczegolowe;
            if (positions == null)
            {
                return;
            }

            // Unspecified inputs count as 0, so a field left out of the dictionary adds nothing to
            // any total.
            decimal p20 = positions.P_20Specified ? positions.P_20 : 0m;
            decimal p21 = positions.P_21Specified ? positions.P_21 : 0m;
            decimal p23 = positions.P_23Specified ? positions.P_23 : 0m;
            decimal p25 = positions.P_25Specified ? positions.P_25 : 0m;
            decimal p26 = positions.P_26Specified ? positions.P_26 : 0m;
            decimal p27 = positions.P_27Specified ? positions.P_27 : 0m;
            decimal p28 = positions.P_28Specified ? positions.P_28 : 0m;
            decimal p29 = positions.P_29Specified ? positions.P_29 : 0m;
            decimal p30 = positions.P_30Specified ? positions.P_30 : 0m;
            decimal p31 = positions.P_31Specified ? positions.P_31 : 0m;
            decimal p32 = positions.P_32Specified ? positions.P_32 : 0m;
            decimal p33 = positions.P_33Specified ? positions.P_33 : 0m;
            decimal p34 = positions.P_34Specified ? positions.P_34 : 0m;
            decimal p35 = positions.P_35Specified ? positions.P_35 : 0m;
            decimal p36 = positions.P_36Specified ? positions.P_36 : 0m;
            decimal p37 = positions.P_37Specified ? positions.P_37 : 0m;
            decimal p38 = positions.P_38Specified ? positions.P_38 : 0m;
            decimal p41 = positions.P_41Specified ? positions.P_41 : 0m;
            decimal p42 = positions.P_42Specified ? positions.P_42 : 0m;
            decimal p43 = positions.P_43Specified ? positions.P_43 : 0m;
            decimal p44 = positions.P_44Specified ? positions.P_44 : 0m;
            decimal p47 = positions.P_47Specified ? positions.P_47 : 0m;
            decimal p48 = positions.P_48Specified ? positions.P_48 : 0m;
            decimal p50 = positions.P_50Specified ? positions.P_50 : 0m;
            decimal p52 = positions.P_52Specified ? positions.P_52 : 0m;
            decimal p53 = positions.P_53Specified ? positions.P_53 : 0m;
            decimal p54 = positions.P_54Specified ? positions.P_54 : 0m;
            decimal p56 = positions.P_56Specified ? positions.P_56 : 0m;
            decimal p57 = positions.P_57Specified ? positions.P_57 : 0m;
            decimal p59 = positions.P_59Specified ? positions.P_59 : 0m;
            decimal p61 = positions.P_61Specified ? positions.P_61 : 0m;
            decimal p62 = positions.P_62Specified ? positions.P_62 : 0m;

            // Total base in P_45: for example p20 = 1000 and p23 = 500 with every other term
            // unspecified give 1500.
            decimal totalBase = p20 + p21 + p23 + p25 + p27 + p29 + p31 + p32 + p33 + p35 + p37 + p41;
            positions.P_45 = totalBase;

            // Total tax in P_46 adds the tax positions and subtracts p44: with p26 = 230, p28 = 40
            // and p44 = 20 it is 250.
            decimal totalTax = p26 + p28 + p30 + p34 + p36 + p38 + p42 + p43 - p44;
            positions.P_46 = totalTax;

            decimal totalDeductible = 0m;
            // P_55 is written only when at least one deductible input was given; otherwise it is
            // left out and totalDeductible stays 0 for the steps below.
            if (positions.P_47Specified || positions.P_48Specified || positions.P_50Specified
                || positions.P_52Specified || positions.P_53Specified || positions.P_54Specified)
            {
                totalDeductible = p47 + p48 + p50 + p52 + p53 + p54;
                positions.P_55Specified = true;
                positions.P_55 = totalDeductible;
            }
            else
            {
                positions.P_55Specified = false;
            }

            // Tax due is clamped at zero: tax 1000, deductible 300, p56 = 50 and p57 = 0 give 650,
            // while a deductible of 1200 would give -250 and so 0.
            decimal taxDue = Math.Max(totalTax - totalDeductible - p56 - p57, 0m);
            positions.P_58 = taxDue;

            decimal surplus = 0m;
            // A surplus exists only when deductions reach the tax; then p59 is added, so
            // deductible 1200, tax 1000 and p59 = 100 give 300, and any other case gives 0.
            if (totalDeductible - totalTax >= 0m)
            {
                surplus = totalDeductible - totalTax + p59;
            }
            // P_60 is always marked specified, even when the surplus is 0.
            positions.P_60Specified = true;
            positions.P_60 = surplus;

            if (positions.P_60Specified || positions.P_61Specified)
            {
                positions.P_65Specified = true;
                // P_65 is the surplus minus p61: a surplus of 300 and p61 = 100 give 200, and it
                // can be negative when p61 exceeds the surplus.
                positions.P_65 = surplus - p61;
            }
            else
            {
                positions.P_65Specified = false;
            }

            positions.P_71Specified = true;
            // P_71 becomes 1 only when P_61 was entered with a positive amount and no tax is due;
            // in every other case it is 2, whatever the dictionary held.
            positions.P_71 = (sbyte)(positions.P_61Specified && p61 > 0m && taxDue <= 0m ? 1 : 2);

            positions.P_72Specified = true;
            // P_72 follows the same rule as P_71, but based on P_62.
            positions.P_72 = (sbyte)(positions.P_62Specified && p62 > 0m && taxDue <= 0m ? 1 : 2);
        }
    }
}
