/*
 * Turns a flat dictionary of coded field values into a serialized Deklaracja XML document, and can
 * recompute the derived totals of an existing one. Construct stores the dictionary in an instance
 * field and builds the header, the subject, the amount and flag items and, when the purpose code
 * is 2, a Zalacznik_ORDZU attachment. It then fills in the totals through SumUpFields and hands
 * the object to XmlCreator for serialization. Every dictionary read goes through GetValue, which
 * uses the dictionary from the latest Construct call. SumUpFields(XmlDocument) needs no
 * dictionary: it deserializes, recomputes and serializes again with the same XmlCreator.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;

namespace eDeklaracje.TaxDeclarationForms.Vat7_13
{
    /// <summary>
    /// One instance keeps a single converter and serializer for its lifetime, plus the dictionary
    /// passed to the most recent Construct call.
    /// </summary>
    class DeclarationConstructor
    {
        /// <summary>
        /// Bound to the form type given to the constructor; every text-to-type conversion of a
        /// dictionary value happens inside it.
        /// </summary>
        ValueDataTypeConverter valueConverter;
        /// <summary>
        /// Assigned only by Construct. A GetValue call made before any Construct calls TryGetValue
        /// on null and throws NullReferenceException.
        /// </summary>
        Dictionary<string, string> taxDeclarationFields;
        /// <summary>
        /// The same creator both serializes a Deklaracja to an XmlDocument and deserializes one
        /// back, which the XmlDocument overload of SumUpFields relies on.
        /// </summary>
        XmlCreator<Deklaracja> xmlCreator = null;

        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            this.valueConverter = new ValueDataTypeConverter(formType);
            xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        /// <summary>
        /// Order matters: the header must exist before its purpose code is checked, and the totals
        /// must be computed after the items exist so the serialized XML carries them.
        /// </summary>
        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            this.taxDeclarationFields = taxDeclarationFields;

            Deklaracja declaration = new Deklaracja();

            declaration.Naglowek = Naglowek();
            declaration.Podmiot1 = Podmiot1();
            declaration.PozycjeSzczegolowe = PozycjeSzczegolowe();

            // With P007 absent the purpose defaults to 1, so no attachment is added. If P007 is
            // outside the sbyte range, CelZlozenia swallows the overflow and Value keeps its
            // default.
            if (declaration.Naglowek.CelZlozenia.Value == 2)
            {
                declaration.Zalaczniki = new DeklaracjaZalaczniki();
                declaration.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();
            }

            // Replaces whatever the dictionary held for P_45, P_46, P_55, P_58, P_60 and P_65 with
            // values derived from the other items.
            SumUpFields(declaration);

            return xmlCreator.Create(declaration);
        }

        /// <summary>
        /// Works on a document that was built elsewhere or edited: it deserializes, recomputes the
        /// totals and returns a new XmlDocument.
        /// </summary>
        public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
        {
            Deklaracja declaration = xmlCreator.Create(xmlDeclaration);
            SumUpFields(declaration);
            return xmlCreator.Create(declaration);
        }

        /// <summary>
        /// A missing key leaves fieldValue null, and that null is passed on, so the converter alone
        /// decides what a missing field becomes for type T.
        /// </summary>
        T GetValue<T>(string fieldName)
        {
            string fieldValue = null;

            taxDeclarationFields.TryGetValue(fieldName, out fieldValue);

            return valueConverter.GetValue<T>(fieldName, fieldValue);
        }

        /// <summary>
        /// Same lookup as the overload above, but the caller's default goes to the converter, which
        /// decides when to apply it.
        /// </summary>
        T GetValue<T>(string fieldName, T defaultValue)
        {
            string fieldValue = null;

            taxDeclarationFields.TryGetValue(fieldName, out fieldValue);

            return valueConverter.GetValue<T>(fieldName, fieldValue, defaultValue);
        }

        /// <summary>
        /// Builds the header with fixed form code attributes and variant 13, then reads purpose,
        /// period and office code from P007, P004, P005 and P006.
        /// </summary>
        TNaglowek Naglowek()
        {
            TNaglowek result = new TNaglowek();

            result.KodFormularza = KodFormularza();
            result.WariantFormularza = 13;

            result.CelZlozenia = CelZlozenia();

            // The month and year default to the previous calendar month, so in January they give
            // December of the previous year. Convert.ToSByte throws for values outside -128..127.
            result.Miesiac = Convert.ToSByte(GetValue<int>("P004", DateTime.Now.AddMonths(-1).Month));
            result.Rok = GetValue<int>("P005", DateTime.Now.AddMonths(-1).Year).ToString();

            // The office code defaults to an empty string when P006 is absent.
            string usCode = GetValue("P006", "");

            // Any failure here is swallowed, including a null code or a code matching no TKodUS
            // member, and KodUrzedu then keeps its default enum value.
            try
            {
                // Input such as "123" becomes "Item123" to match TKodUS member names. A value that
                // already has the prefix is used as is.
                if (!usCode.StartsWith("Item"))
                    usCode = "Item" + usCode;

                result.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), usCode);
            }
            catch { }

            return result;
        }

        DeklaracjaPodmiot1 Podmiot1()
        {
            DeklaracjaPodmiot1 subject = new DeklaracjaPodmiot1();

            // P008 picks the identifier kind: 1, also the default, gives the non-physical-person
            // identifier, and 2 gives the physical-person identifier. Any other value leaves
            // subject.Item null.
            int subjectType = GetValue("P008", 1);

            if (subjectType == 1)
                subject.Item = IdentyfikatorOsobyNiefizycznej();
            else if (subjectType == 2)
                subject.Item = IdentyfikatorOsobyFizycznej();

            TPodmiotDowolnyAdresZamieszkaniaSiedziby address = new TPodmiotDowolnyAdresZamieszkaniaSiedziby();

            string countryCode = GetValue<string>("P010", "PL");

            // The test is case-sensitive: "PL" or "PLN" take the domestic branch, "pl" goes to
            // AdresZagraniczny, and so does every other code.
            if (countryCode.StartsWith("PL") || countryCode.Contains("POLSKA"))
            {
                address.Item = AdresPolski();
            }
            else
                address.Item = AdresZagraniczny();

            subject.AdresZamieszkaniaSiedziby = address;
            return subject;
        }

        PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            PozycjeSzczegolowe detailedItems = new PozycjeSzczegolowe();
            
            // Each amount is rounded to whole units with halves away from zero, so 12.99 becomes
            // "13" and -3.7 becomes "-4". A missing or empty field leaves the property null, so the
            // element is omitted.
            decimal? value = GetValue<decimal?>("P020", null);
            if (value.HasValue)
                detailedItems.P_20 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();

            value = GetValue<decimal?>("P021", null);
            if (value.HasValue)
                detailedItems.P_21 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();

            value = GetValue<decimal?>("P022", null);
            if (value.HasValue)
                detailedItems.P_22 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();

            value = GetValue<decimal?>("P023", null);
            if (value.HasValue)
                detailedItems.P_23 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();

            value = GetValue<decimal?>("P024", null);
            if (value.HasValue)
                detailedItems.P_24 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();

            value = GetValue<decimal?>("P025", null);
            if (value.HasValue)
                detailedItems.P_25 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();

            value = GetValue<decimal?>("P026", null);
            if (value.HasValue)
                detailedItems.P_26 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();

            value = GetValue<decimal?>("P027", null);
            if (value.HasValue)
                detailedItems.P_27 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();

            value = GetValue<decimal?>("P028", null);
            if (value.HasValue)
                detailedItems.P_28 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();

            value = GetValue<decimal?>("P029", null);
            if (value.HasValue)
                detailedItems.P_29 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();

            value = GetValue<decimal?>("P030", null);
            if (value.HasValue)
                detailedItems.P_30 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();

            value = GetValue<decimal?>("P031", null);
            if (value.HasValue)
                detailedItems.P_31 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();

            value = GetValue<decimal?>("P032", null);
            if (value.HasValue)
                detailedItems.P_32 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();

            value = GetValue<decimal?>("P033", null);
            if (value.HasValue)
                detailedItems.P_33 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();

            value = GetValue<decimal?>("P034", null);
            if (value.HasValue)
                detailedItems.P_34 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();

            value = GetValue<decimal?>("P035", null);
            if (value.HasValue)
                detailedItems.P_35 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();

            value = GetValue<decimal?>("P036", null);
            if (value.HasValue)
                detailedItems.P_36 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();

            value = GetValue<decimal?>("P037", null);
            if (value.HasValue)
                detailedItems.P_37 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();

            value = GetValue<decimal?>("P038", null);
            if (value.HasValue)
                detailedItems.P_38 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();

            value = GetValue<decimal?>("P039", null);
            if (value.HasValue)
                detailedItems.P_39 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();

            value = GetValue<decimal?>("P040", null);
            if (value.HasValue)
                detailedItems.P_40 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();

            value = GetValue<decimal?>("P041", null);
            if (value.HasValue)
                detailedItems.P_41 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();

            value = GetValue<decimal?>("P042", null);
            if (value.HasValue)
                detailedItems.P_42 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();

            value = GetValue<decimal?>("P043", null);
            if (value.HasValue)
                detailedItems.P_43 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();

            value = GetValue<decimal?>("P044", null);
            if (value.HasValue)
                detailedItems.P_44 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();

            value = GetValue<decimal?>("P045", null);
            if (value.HasValue)
                detailedItems.P_45 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();

            value = GetValue<decimal?>("P046", null);
            if (value.HasValue)
                detailedItems.P_46 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();

            value = GetValue<decimal?>("P047", null);
            if (value.HasValue)
                detailedItems.P_47 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();

            value = GetValue<decimal?>("P048", null);
            if (value.HasValue)
                detailedItems.P_48 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();

            value = GetValue<decimal?>("P049", null);
            if (value.HasValue)
                detailedItems.P_49 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();

            value = GetValue<decimal?>("P050", null);
            if (value.HasValue)
                detailedItems.P_50 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();

            value = GetValue<decimal?>("P051", null);
            if (value.HasValue)
                detailedItems.P_51 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();

            value = GetValue<decimal?>("P052", null);
            if (value.HasValue)
                detailedItems.P_52 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();

            value = GetValue<decimal?>("P053", null);
            if (value.HasValue)
                detailedItems.P_53 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();

            value = GetValue<decimal?>("P054", null);
            if (value.HasValue)
                detailedItems.P_54 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();

            value = GetValue<decimal?>("P055", null);
            if (value.HasValue)
                detailedItems.P_55 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();

            value = GetValue<decimal?>("P056", null);
            if (value.HasValue)
                detailedItems.P_56 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();

            value = GetValue<decimal?>("P057", null);
            if (value.HasValue)
                detailedItems.P_57 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();

            value = GetValue<decimal?>("P058", null);
            if (value.HasValue)
                detailedItems.P_58 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();

            value = GetValue<decimal?>("P059", null);
            if (value.HasValue)
                detailedItems.P_59 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();

            value = GetValue<decimal?>("P060", null);
            if (value.HasValue)
                detailedItems.P_60 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();

            value = GetValue<decimal?>("P061", null);
            if (value.HasValue)
                detailedItems.P_61 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();

            value = GetValue<decimal?>("P062", null);
            if (value.HasValue)
                detailedItems.P_62 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();

            value = GetValue<decimal?>("P063", null);
            if (value.HasValue)
                detailedItems.P_63 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();

            value = GetValue<decimal?>("P064", null);
            if (value.HasValue)
                detailedItems.P_64 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();

            value = GetValue<decimal?>("P065", null);
            if (value.HasValue)
                detailedItems.P_65 = ((int)Math.Round(value.Value, MidpointRounding.AwayFromZero)).ToString();

            
            // P066 through P069 accept only the value 1. Anything else, or a missing field, clears
            // the Specified flag so XmlSerializer leaves the element out.
            int? flag = GetValue<int?>("P066", null);
            if (flag != null && flag >= 1 && flag <= 1)
            {
                detailedItems.P_66 = Convert.ToSByte(flag.Value);
                detailedItems.P_66Specified = true;
            }
            else
            {
                // With P_66Specified false, the sbyte in P_66 is not written, whatever value it
                // holds.
                detailedItems.P_66Specified = false;
            }


            flag = GetValue<int?>("P067", null);
            if (flag != null && flag >= 1 && flag <= 1)
            {
                detailedItems.P_67 = Convert.ToSByte(flag.Value);
                detailedItems.P_67Specified = true;
            }
            else
            {
                detailedItems.P_67Specified = false;
            }

            flag = GetValue<int?>("P068", null);
            if (flag != null && flag >= 1 && flag <= 1)
            {
                detailedItems.P_68 = Convert.ToSByte(flag.Value);
                detailedItems.P_68Specified = true;
            }
            else
            {
                detailedItems.P_68Specified = false;
            }

            flag = GetValue<int?>("P069", null);
            if (flag != null && flag >= 1 && flag <= 1)
            {
                detailedItems.P_69 = Convert.ToSByte(flag.Value);
                detailedItems.P_69Specified = true;
            }
            else
            {
                detailedItems.P_69Specified = false;
            }

            // P070 through P073 accept 1 or 2. For example, 3 or 0 leaves the element out, exactly
            // as a missing field does.
            flag = GetValue<int?>("P070", null);
            if (flag != null && flag >= 1 && flag <= 2)
            {
                detailedItems.P_70 = Convert.ToSByte(flag.Value);
                detailedItems.P_70Specified = true;
            }
            else
            {
                detailedItems.P_70Specified = false;
            }

            flag = GetValue<int?>("P071", null);
            if (flag != null && flag >= 1 && flag <= 2)
            {
                detailedItems.P_71 = Convert.ToSByte(flag.Value);
                detailedItems.P_71Specified = true;
            }
            else
            {
                detailedItems.P_71Specified = false;
            }

            flag = GetValue<int?>("P072", null);
            if (flag != null && flag >= 1 && flag <= 2)
            {
                detailedItems.P_72 = Convert.ToSByte(flag.Value);
                detailedItems.P_72Specified = true;
            }
            else
            {
                detailedItems.P_72Specified = false;
            }

            flag = GetValue<int?>("P073", null);
            if (flag != null && flag >= 1 && flag <= 2)
            {
                detailedItems.P_73 = Convert.ToSByte(flag.Value);
                detailedItems.P_73Specified = true;
            }
            else
            {
                detailedItems.P_73Specified = false;
            }

            return detailedItems;
        }

        /// <summary>
        /// Most parts default to an empty string. Ulica and NrLokalu use the overload without a
        /// default, so a missing key reaches the converter as null.
        /// </summary>
        TAdresPolski AdresPolski()
        {
            return new TAdresPolski()
            {
                Wojewodztwo = GetValue("P011", ""),
                Powiat = GetValue("P012", ""),
                Gmina = GetValue("P013", ""),
                Ulica = GetValue<string>("P014"),
                NrDomu = GetValue("P015", ""),
                NrLokalu = GetValue<string>("P016"),
                Miejscowosc = GetValue("P017", ""),
                KodPocztowy = GetValue("P018", ""),
                Poczta = GetValue("P019", "")
            };
        }

        TAdresZagraniczny AdresZagraniczny()
        {
            TAdresZagraniczny foreignAddress = new TAdresZagraniczny();

            // The raw P010 value is read again here, so the same code that failed the domestic
            // test in Podmiot1 is parsed as a TKodKraju name.
            string countryCode = GetValue<string>("P010");

            // If the code names no TKodKraju member, or is null, Enum.Parse throws and the catch
            // leaves KodKraju at its default enum value.
            try
            {
                foreignAddress.KodKraju = (TKodKraju)Enum.Parse(typeof(TKodKraju), countryCode);
            }
            catch { }

            foreignAddress.Ulica = GetValue<string>("P014");
            foreignAddress.NrDomu = GetValue<string>("P015");
            foreignAddress.NrLokalu = GetValue<string>("P016");
            foreignAddress.Miejscowosc = GetValue("P017", "");
            foreignAddress.KodPocztowy = GetValue<string>("P018");

            return foreignAddress;
        }

        /// <summary>
        /// Fills the physical-person identifier from P001 and P009_1 to P009_4. The birth date is
        /// converted to DateTime by the value converter.
        /// </summary>
        TIdentyfikatorOsobyFizycznej IdentyfikatorOsobyFizycznej()
        {
            return new TIdentyfikatorOsobyFizycznej()
            {
                NIP = GetValue<string>("P001"),
                Nazwisko = GetValue<string>("P009_1"),
                ImiePierwsze = GetValue<string>("P009_2"),
                DataUrodzenia = GetValue<DateTime>("P009_3"),
                PESEL = GetValue<string>("P009_4")
            };
        }

        TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            TIdentyfikatorOsobyNiefizycznej result = new TIdentyfikatorOsobyNiefizycznej();
            result.NIP = GetValue<string>("P001");
            // P009 is only the fallback name: a non-empty P009_1 below replaces it.
            result.PelnaNazwa = GetValue<string>("P009");

            string fullname = GetValue<string>("P009_1");
            if (!String.IsNullOrEmpty(fullname))
                result.PelnaNazwa = fullname;

            string regon = GetValue<string>("P009_2");
            // Dashes are stripped, so "12-345" becomes "12345". A null or empty value is stored
            // unchanged.
            if (!String.IsNullOrEmpty(regon))            
                regon = regon.Replace("-", "");

            result.REGON = regon;

            return result;
        }

        TNaglowekCelZlozenia CelZlozenia()
        {
            TNaglowekCelZlozenia result = new TNaglowekCelZlozenia();

            // P007 defaults to 1. The result is widened to int? and passed to Convert.ToSByte as
            // an object, so 300 throws OverflowException and is swallowed below.
            int? value = GetValue<int>("P007", 1);

            try
            {
                result.Value = Convert.ToSByte(value);
            }
            catch{ }

            return result;
        }

        TNaglowekKodFormularza KodFormularza()
        {
            // The TNaglowekKodFormularza constructor already sets the kodSystemowy, kodPodatku,
            // rodzajZobowiazania and wersjaSchemy attributes, and Value keeps its default.
            return new TNaglowekKodFormularza();
        }

        /// <summary>
        /// Builds the attachment added only when the purpose is 2. Its single detailed item, P_13,
        /// takes its text from field PZ1013.
        /// </summary>
        Zalacznik_ORDZU WypelnijOrdZu()
        {
            Zalacznik_ORDZU ordzu = new Zalacznik_ORDZU();
            ordzu.Naglowek = NaglowekORDZU();
            ordzu.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
            ordzu.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();
            ordzu.PozycjeSzczegolowe.P_13.Value = GetValue<string>("PZ1013");

            return ordzu;
        }

        TNaglowek_ORDZU NaglowekORDZU()
        {
            // The attachment header gets a fresh form code, whose constructor sets its own
            // kodSystemowy and wersjaSchemy, and a fixed variant of 2.
            return new TNaglowek_ORDZU()
            {
                KodFormularza = new TNaglowek_ORDZUKodFormularza(),
                WariantFormularza = 2
            };
        }


        /// <summary>
        /// Reads the stored amount strings, treats missing ones as zero and writes back the derived
        /// totals. It does not use the dictionary, so it works on deserialized documents too.
        /// </summary>
        private void SumUpFields(Deklaracja declaration)
        {
            PozycjeSzczegolowe p = declaration.PozycjeSzczegolowe;

            // A declaration without detailed items is left untouched.
            if (p == null)
                return;

            // decimal.Parse uses the current culture and throws FormatException on non-numeric
            // text. Only a null string turns into 0.
            decimal p20 = p.P_20 != null ? decimal.Parse(p.P_20) : 0m;
            decimal p21 = p.P_21 != null ? decimal.Parse(p.P_21) : 0m;
            decimal p22 = p.P_22 != null ? decimal.Parse(p.P_22) : 0m;
            decimal p23 = p.P_23 != null ? decimal.Parse(p.P_23) : 0m;
            decimal p24 = p.P_24 != null ? decimal.Parse(p.P_24) : 0m;
            decimal p25 = p.P_25 != null ? decimal.Parse(p.P_25) : 0m;
            decimal p26 = p.P_26 != null ? decimal.Parse(p.P_26) : 0m;
            decimal p27 = p.P_27 != null ? decimal.Parse(p.P_27) : 0m;
            decimal p28 = p.P_28 != null ? decimal.Parse(p.P_28) : 0m;
            decimal p29 = p.P_29 != null ? decimal.Parse(p.P_29) : 0m;
            decimal p30 = p.P_30 != null ? decimal.Parse(p.P_30) : 0m;
            decimal p31 = p.P_31 != null ? decimal.Parse(p.P_31) : 0m;
            decimal p32 = p.P_32 != null ? decimal.Parse(p.P_32) : 0m;
            decimal p33 = p.P_33 != null ? decimal.Parse(p.P_33) : 0m;
            decimal p34 = p.P_34 != null ? decimal.Parse(p.P_34) : 0m;
            decimal p35 = p.P_35 != null ? decimal.Parse(p.P_35) : 0m;
            decimal p36 = p.P_36 != null ? decimal.Parse(p.P_36) : 0m;
            decimal p37 = p.P_37 != null ? decimal.Parse(p.P_37) : 0m;
            decimal p38 = p.P_38 != null ? decimal.Parse(p.P_38) : 0m;
            decimal p39 = p.P_39 != null ? decimal.Parse(p.P_39) : 0m;
            decimal p40 = p.P_40 != null ? decimal.Parse(p.P_40) : 0m;
            decimal p41 = p.P_41 != null ? decimal.Parse(p.P_41) : 0m;
            decimal p42 = p.P_42 != null ? decimal.Parse(p.P_42) : 0m;
            decimal p43 = p.P_43 != null ? decimal.Parse(p.P_43) : 0m;
            decimal p44 = p.P_44 != null ? decimal.Parse(p.P_44) : 0m;
            // The derived totals start at zero and are never read from the object, so any stored
            // P_45, P_46, P_55, P_58, P_60 or P_65 is overwritten.
            decimal p45 = 0m;
            decimal p46 = 0m;
            decimal p47 = p.P_47 != null ? decimal.Parse(p.P_47) : 0m;
            decimal p48 = p.P_48 != null ? decimal.Parse(p.P_48) : 0m;
            decimal p49 = p.P_49 != null ? decimal.Parse(p.P_49) : 0m;
            decimal p50 = p.P_50 != null ? decimal.Parse(p.P_50) : 0m;
            decimal p51 = p.P_51 != null ? decimal.Parse(p.P_51) : 0m;
            decimal p52 = p.P_52 != null ? decimal.Parse(p.P_52) : 0m;
            decimal p53 = p.P_53 != null ? decimal.Parse(p.P_53) : 0m;
            decimal p54 = p.P_54 != null ? decimal.Parse(p.P_54) : 0m;
            decimal p55 = 0m;
            decimal p56 = p.P_56 != null ? decimal.Parse(p.P_56) : 0m;
            decimal p57 = p.P_57 != null ? decimal.Parse(p.P_57) : 0m;
            decimal p58 = 0m;
            decimal p59 = p.P_59 != null ? decimal.Parse(p.P_59) : 0m;
            decimal p60 = 0m;
            decimal p61 = p.P_61 != null ? decimal.Parse(p.P_61) : 0m;
            decimal p62 = p.P_62 != null ? decimal.Parse(p.P_62) : 0m;
            decimal p65 = 0m;

            // For example, p20 = 100, p23 = 50 and p41 = 20, with the other listed items empty,
            // gives P_45 = "170". The (int) cast truncates toward zero and overflows past int
            // range.
            p45 = p20 + p21 + p23 + p25 + p27 + p29 + p31 + p32 + p33 + p35 + p37 + p41;
            p.P_45 = ((int)p45).ToString();

            // p44 is subtracted. For example, p26 = 230, p28 = 80 and p44 = 10 gives P_46 = "300".
            p46 = p26 + p28 + p30 + p34 + p36 + p38 + p42 + p43 - p44;
            p.P_46 = ((int)p46).ToString();

            p55 = 0m;

            // If all six items are null, every term is zero anyway, so both branches write "0".
            // P_49 and P_51 are not part of this sum.
            if (p.P_47 != null || p.P_48 != null ||
                p.P_50 != null || p.P_52 != null ||
                p.P_53 != null || p.P_54 != null)
            {
                p55 = p47 + p48 + p50 + p52 + p53 + p54;
                p.P_55 = ((int)p55).ToString();
            }
            else
            {
                p.P_55 = "0";
            }

            // Floored at zero. For example, p46 = 300, p55 = 120, p56 = 0 and p57 = 30 gives 150,
            // while p55 = 400 gives 0.
            p58 = Math.Max(p46 - p55 - p56 - p57, 0);
            p.P_58 = ((int)p58).ToString();

            p60 = 0;

            // P_60 is only non-zero when p55 is at least p46. For example, p46 = 100, p55 = 120
            // and p59 = 5 gives 25. With p55 = 120 and p46 = 300 it stays 0, and p59 is ignored.
            if (p55 - p46 >= 0)
            {
                p60 = p55 - p46 + p59;
            }

            p.P_60 = ((int)p60).ToString();

            // P_61 is written back as an integer string, so a deserialized "12.7" becomes "12" and
            // a missing value becomes "0".
            p.P_61 = ((int)p61).ToString();

            p65 = 0;

            // P_60 and P_61 were both assigned just above, so this branch runs and P_65 = p60 -
            // p61. For example, 25 - 5 gives "20", and 0 - 5 gives "-5".
            if (p.P_60 != null || p.P_61 != null)
            {
                p65 = p60 - p61;
                p.P_65 = ((int)p65).ToString();
            }
            else
            {
                p.P_65 = "0";
            }
        }
    }
}
