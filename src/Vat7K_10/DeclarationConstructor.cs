/*
 * Builds a Deklaracja object graph from a flat map of field codes to text values, serializes it to
 * XML, and can also recompute the totals of an existing XML declaration. Construct stores the map
 * in a field. The Naglowek, Podmiot1 and PozycjeSzczegolowe builders then each pull values through
 * the two GetValue helpers, which look up a code and hand the raw text to the
 * ValueDataTypeConverter. When CelZlozenia holds 2, a Zalacznik_ORDZU attachment is added.
 * SumUpFields then derives the summary amounts from the detail amounts, replacing any values
 * supplied for them. The public SumUpFields overload runs the same calculation on a deserialized
 * document and serializes it again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using eDeklaracje.TaxDeclarationFormContracts;
using System.Xml;

namespace eDeklaracje.TaxDeclarationForms.Vat7K_10
{
    /// <summary>
    /// Not thread-safe per instance: Construct keeps its input map in a field that the private
    /// builders read. Two overlapping Construct calls on one instance would therefore read each
    /// other's values.
    /// </summary>
    class DeclarationConstructor
    {
        /// <summary>
        /// Built once from the form type given to the constructor. Every GetValue call uses it to
        /// turn the raw text of a field into the requested type.
        /// </summary>
        private ValueDataTypeConverter valueConverter;

        /// <summary>
        /// Set only by Construct and read by both GetValue overloads. Before the first Construct it
        /// is null, so any builder that runs earlier throws NullReferenceException. After a call it
        /// keeps referring to the caller's dictionary.
        /// </summary>
        private Dictionary<string, string> taxDeclarationFields;

        /// <summary>
        /// Converts in both directions. Create(Deklaracja) yields an XmlDocument, and
        /// Create(XmlDocument) yields a Deklaracja. Both Construct and the public SumUpFields
        /// overload rely on this round trip.
        /// </summary>
        private XmlCreator<Deklaracja> xmlCreator;

        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            this.valueConverter = new ValueDataTypeConverter(formType);
            this.xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        /// <summary>
        /// The map must be assigned to the field before any builder runs, because every builder
        /// reads through GetValue. Keys are field codes such as "P010" or "P009_1". A code that is
        /// not in the map reaches the converter as a null string.
        /// </summary>
        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            this.taxDeclarationFields = taxDeclarationFields;

            Deklaracja deklaracja = new Deklaracja();

            // Naglowek must be built before the attachment check below, because that check reads
            // CelZlozenia from the finished header.
            deklaracja.Naglowek = this.Naglowek();
            deklaracja.Podmiot1 = this.Podmiot1();
            deklaracja.PozycjeSzczegolowe = this.PozycjeSzczegolowe();

            // The attachment is created only when CelZlozenia converted to 2. A failed conversion
            // in CelZlozenia leaves Value as the new object holds it, and that value decides this
            // check instead.
            if (deklaracja.Naglowek.CelZlozenia.Value == (sbyte)2)
            {
                deklaracja.Zalaczniki = new DeklaracjaZalaczniki();
                deklaracja.Zalaczniki.Zalacznik_ORDZU = this.WypelnijOrdZu();
            }
            
            // Runs after PozycjeSzczegolowe is filled, because the totals are computed from the
            // detail strings already stored there. Any P039, P040, P049, P052, P054 or P059 values
            // from the map are overwritten here.
            SumUpFields(deklaracja);

            return this.xmlCreator.Create(deklaracja);

        }

        /// <summary>
        /// Can be called without an earlier Construct, because the sum calculation reads only the
        /// deserialized object and never the field map. The input document is not changed; a new
        /// document is returned.
        /// </summary>
        public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
        {
            Deklaracja deklaration = this.xmlCreator.Create(xmlDeclaration);
            this.SumUpFields(deklaration);
            return this.xmlCreator.Create(deklaration);
        }

        /// <summary>
        /// TryGetValue leaves serializedValue null for a missing code. The converter then decides
        /// what a null string becomes for type T.
        /// </summary>
        private T GetValue<T>(string fieldName)
        {
            string serializedValue = null;
            taxDeclarationFields.TryGetValue(fieldName, out serializedValue);
            return valueConverter.GetValue<T>(fieldName, serializedValue);
        }

        /// <summary>
        /// Same lookup as the overload above, but the default is passed on to the converter for the
        /// case where the text gives no value. Callers use this to give a missing P007 or P008 the
        /// value 1.
        /// </summary>
        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string serializedValue = null;
            taxDeclarationFields.TryGetValue(fieldName, out serializedValue);
            return valueConverter.GetValue<T>(fieldName, serializedValue, defaultValue);
        }
        
        private TNaglowek Naglowek()
        {
            TNaglowek tNaglowek = new TNaglowek();

            tNaglowek.KodFormularza = new TNaglowekKodFormularza();
            // KodFormularza gets its attribute values from the TNaglowekKodFormularza constructor,
            // such as kodSystemowy "VAT-7K (10)". Only WariantFormularza is set here.
            tNaglowek.WariantFormularza = 10;

            tNaglowek.CelZlozenia = this.CelZlozenia();
            // When P004 is missing, the quarter is derived from the month before the current one,
            // with January mapping to 12. For example, in May: 5 − 1 = 4, and 4 / 3.0 = 1.33,
            // which rounds up to 2. In January: 12 / 3.0 = 4, giving 4. Convert.ToSByte throws
            // OverflowException for a P004 outside −128..127.
            tNaglowek.Kwartal = Convert.ToSByte(GetValue<int>("P004", (int)Math.Ceiling((decimal)((DateTime.Now.Month == 1 ? 12 : DateTime.Now.Month - 1) / 3.0M))));
            tNaglowek.Rok = "2016";
            // Defaults to an empty string, so the StartsWith call below never runs on null.
            var i = GetValue<String>("P006", "");
            try
            {
                // TKodUS members are matched by name with an "Item" prefix. A P006 of "1234"
                // becomes "Item1234" before parsing, and a value already starting with "Item" is
                // used as it stands.
                if (!i.StartsWith("Item"))
                    i = "Item" + i;
                // Enum.Parse throws for a name with no matching member. The empty catch then
                // leaves KodUrzedu at its default enum value instead of failing the whole
                // declaration.
                tNaglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), i);
            }
            catch
            {
            }
            return tNaglowek;
        }

        private DeklaracjaPodmiot1 Podmiot1()
        {
            DeklaracjaPodmiot1 deklarationPodmiot1 = new DeklaracjaPodmiot1();

            // A missing P008 counts as 1. Values other than 1 or 2 match neither branch, so Item
            // stays null and Podmiot1 is serialized without an identifier.
            int choiceP008 = GetValue<int>("P008", 1);

            if (choiceP008 == 1)
            {
                deklarationPodmiot1.Item = this.IdentyfikatorOsobyNiefizycznej();
            }
            else if (choiceP008 == 2)
            {
                deklarationPodmiot1.Item = this.IdentyfikatorOsobyFizycznej();
            }

            return deklarationPodmiot1;
        }

        /// <summary>
        /// Amounts are rounded to whole units, halves away from zero, before being written as
        /// text: 12.7 becomes "13" and -3.9 becomes "-4". A value outside the int range throws
        /// OverflowException. A field that is absent stays null and produces no element.
        /// </summary>
        private PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            PozycjeSzczegolowe tPozycjeSzczegolowe = new PozycjeSzczegolowe();

            // Absence is judged by the converter returning null for decimal?. The same pattern
            // repeats for P010 through P059, each filling the P_ property with the matching
            // number.
            decimal? P010 = GetValue<decimal?>("P010");
            if (P010 != null)            
                tPozycjeSzczegolowe.P_10 = ((int)Math.Round(P010.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P011 = GetValue<decimal?>("P011");
            if (P011 != null)            
                tPozycjeSzczegolowe.P_11 = ((int)Math.Round(P011.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P012 = GetValue<decimal?>("P012");
            if (P012 != null)            
                tPozycjeSzczegolowe.P_12 = ((int)Math.Round(P012.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P013 = GetValue<decimal?>("P013");
            if (P013 != null)            
                tPozycjeSzczegolowe.P_13 = ((int)Math.Round(P013.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P014 = GetValue<decimal?>("P014");
            if (P014 != null)            
                tPozycjeSzczegolowe.P_14 = ((int)Math.Round(P014.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P015 = GetValue<decimal?>("P015");
            if (P015 != null)            
                tPozycjeSzczegolowe.P_15 = ((int)Math.Round(P015.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P016 = GetValue<decimal?>("P016");
            if (P016 != null)            
                tPozycjeSzczegolowe.P_16 = ((int)Math.Round(P016.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P017 = GetValue<decimal?>("P017");
            if (P017 != null)            
                tPozycjeSzczegolowe.P_17 = ((int)Math.Round(P017.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P018 = GetValue<decimal?>("P018");
            if (P018 != null)            
                tPozycjeSzczegolowe.P_18 = ((int)Math.Round(P018.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P019 = GetValue<decimal?>("P019");
            if (P019 != null)            
                tPozycjeSzczegolowe.P_19 = ((int)Math.Round(P019.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P020 = GetValue<decimal?>("P020");
            if (P020 != null)            
                tPozycjeSzczegolowe.P_20 = ((int)Math.Round(P020.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P021 = GetValue<decimal?>("P021");
            if (P021 != null)            
                tPozycjeSzczegolowe.P_21 = ((int)Math.Round(P021.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P022 = GetValue<decimal?>("P022");
            if (P022 != null)            
                tPozycjeSzczegolowe.P_22 = ((int)Math.Round(P022.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P023 = GetValue<decimal?>("P023");
            if (P023 != null)
                tPozycjeSzczegolowe.P_23 = ((int)Math.Round(P023.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P024 = GetValue<decimal?>("P024");
            if (P024 != null)            
                tPozycjeSzczegolowe.P_24 = ((int)Math.Round(P024.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P025 = GetValue<decimal?>("P025");
            if (P025 != null)
                tPozycjeSzczegolowe.P_25 = ((int)Math.Round(P025.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P026 = GetValue<decimal?>("P026");
            if (P026 != null)
                tPozycjeSzczegolowe.P_26 = ((int)Math.Round(P026.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P027 = GetValue<decimal?>("P027");
            if (P027 != null)
                tPozycjeSzczegolowe.P_27 = ((int)Math.Round(P027.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P028 = GetValue<decimal?>("P028");
            if (P028 != null)            
                tPozycjeSzczegolowe.P_28 = ((int)Math.Round(P028.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P029 = GetValue<decimal?>("P029");
            if (P029 != null)            
                tPozycjeSzczegolowe.P_29 = ((int)Math.Round(P029.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P030 = GetValue<decimal?>("P030");
            if (P030 != null)            
                tPozycjeSzczegolowe.P_30 = ((int)Math.Round(P030.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P031 = GetValue<decimal?>("P031");
            if (P031 != null)            
                tPozycjeSzczegolowe.P_31 = ((int)Math.Round(P031.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P032 = GetValue<decimal?>("P032");
            if (P032 != null)            
                tPozycjeSzczegolowe.P_32 = ((int)Math.Round(P032.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P033 = GetValue<decimal?>("P033");
            if (P033 != null)            
                tPozycjeSzczegolowe.P_33 = ((int)Math.Round(P033.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P034 = GetValue<decimal?>("P034");
            if (P034 != null)            
                tPozycjeSzczegolowe.P_34 = ((int)Math.Round(P034.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P035 = GetValue<decimal?>("P035");
            if (P035 != null)            
                tPozycjeSzczegolowe.P_35 = ((int)Math.Round(P035.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P036 = GetValue<decimal?>("P036");
            if (P036 != null)            
                tPozycjeSzczegolowe.P_36 = ((int)Math.Round(P036.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P037 = GetValue<decimal?>("P037");
            if (P037 != null)            
                tPozycjeSzczegolowe.P_37 = ((int)Math.Round(P037.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P038 = GetValue<decimal?>("P038");
            if (P038 != null)            
                tPozycjeSzczegolowe.P_38 = ((int)Math.Round(P038.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P039 = GetValue<decimal?>("P039");
            if (P039 != null)            
                tPozycjeSzczegolowe.P_39 = ((int)Math.Round(P039.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P040 = GetValue<decimal?>("P040");
            if (P040 != null)            
                tPozycjeSzczegolowe.P_40 = ((int)Math.Round(P040.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P041 = GetValue<decimal?>("P041");
            if (P041 != null)            
                tPozycjeSzczegolowe.P_41 = ((int)Math.Round(P041.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P042 = GetValue<decimal?>("P042");
            if (P042 != null)            
                tPozycjeSzczegolowe.P_42 = ((int)Math.Round(P042.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P043 = GetValue<decimal?>("P043");
            if (P043 != null)            
                tPozycjeSzczegolowe.P_43 = ((int)Math.Round(P043.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P044 = GetValue<decimal?>("P044");
            if (P044 != null)            
                tPozycjeSzczegolowe.P_44 = ((int)Math.Round(P044.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P045 = GetValue<decimal?>("P045");
            if (P045 != null)            
                tPozycjeSzczegolowe.P_45 = ((int)Math.Round(P045.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P046 = GetValue<decimal?>("P046");
            if (P046 != null)            
                tPozycjeSzczegolowe.P_46 = ((int)Math.Round(P046.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P047 = GetValue<decimal?>("P047");
            if (P047 != null)            
                tPozycjeSzczegolowe.P_47 = ((int)Math.Round(P047.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P048 = GetValue<decimal?>("P048");
            if (P048 != null)            
                tPozycjeSzczegolowe.P_48 = ((int)Math.Round(P048.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P049 = GetValue<decimal?>("P049");
            if (P049 != null)            
                tPozycjeSzczegolowe.P_49 = ((int)Math.Round(P049.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P050 = GetValue<decimal?>("P050");
            if (P050 != null)            
                tPozycjeSzczegolowe.P_50 = ((int)Math.Round(P050.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P051 = GetValue<decimal?>("P051");
            if (P051 != null)            
                tPozycjeSzczegolowe.P_51 = ((int)Math.Round(P051.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P052 = GetValue<decimal?>("P052");
            if (P052 != null)            
                tPozycjeSzczegolowe.P_52 = ((int)Math.Round(P052.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P053 = GetValue<decimal?>("P053");
            if (P053 != null)            
                tPozycjeSzczegolowe.P_53 = ((int)Math.Round(P053.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P054 = GetValue<decimal?>("P054");
            if (P054 != null)            
                tPozycjeSzczegolowe.P_54 = ((int)Math.Round(P054.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P055 = GetValue<decimal?>("P055");
            if (P055 != null)            
                tPozycjeSzczegolowe.P_55 = ((int)Math.Round(P055.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P056 = GetValue<decimal?>("P056");
            if (P056 != null)            
                tPozycjeSzczegolowe.P_56 = ((int)Math.Round(P056.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P057 = GetValue<decimal?>("P057");
            if (P057 != null)            
                tPozycjeSzczegolowe.P_57 = ((int)Math.Round(P057.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P058 = GetValue<decimal?>("P058");
            if (P058 != null)            
                tPozycjeSzczegolowe.P_58 = ((int)Math.Round(P058.Value, MidpointRounding.AwayFromZero)).ToString();
            decimal? P059 = GetValue<decimal?>("P059");
            if (P059 != null)            
                tPozycjeSzczegolowe.P_59 = ((int)Math.Round(P059.Value, MidpointRounding.AwayFromZero)).ToString();

            // P060 through P063 accept only the value 1, and P064 through P067 accept 1 or 2.
            // Because of that range check, Convert.ToSByte cannot overflow in these branches. Any
            // other or missing value sets the Specified flag to false, so XmlSerializer leaves the
            // element out.
            int? P060 = GetValue<int?>("P060");
            if (P060 != null && P060.Value >= 1 && P060.Value <= 1)
            {
                tPozycjeSzczegolowe.P_60 = Convert.ToSByte(P060.Value);
                tPozycjeSzczegolowe.P_60Specified = true;
            }
            else
            {
                tPozycjeSzczegolowe.P_60Specified = false;
            }
            int? P061 = GetValue<int?>("P061");
            if (P061 != null && P061.Value >= 1 && P061.Value <= 1)
            {
                tPozycjeSzczegolowe.P_61 = Convert.ToSByte(P061.Value);
                tPozycjeSzczegolowe.P_61Specified = true;
            }
            else
            {
                tPozycjeSzczegolowe.P_61Specified = false;
            }
            int? P062 = GetValue<int?>("P062");
            if (P062 != null && P062.Value >= 1 && P062.Value <= 1)
            {
                tPozycjeSzczegolowe.P_62 = Convert.ToSByte(P062.Value);
                tPozycjeSzczegolowe.P_62Specified = true;
            }
            else
            {
                tPozycjeSzczegolowe.P_62Specified = false;
            }
            int? P063 = GetValue<int?>("P063");
            if (P063 != null && P063.Value >= 1 && P063.Value <= 1)
            {
                tPozycjeSzczegolowe.P_63 = Convert.ToSByte(P063.Value);
                tPozycjeSzczegolowe.P_63Specified = true;
            }
            else
            {
                tPozycjeSzczegolowe.P_63Specified = false;
            }
            int? P064 = GetValue<int?>("P064");
            if (P064 != null && P064.Value >= 1 && P064.Value <= 2)
            {
                tPozycjeSzczegolowe.P_64 = Convert.ToSByte(P064.Value);
                tPozycjeSzczegolowe.P_64Specified = true;
            }
            else
            {
                tPozycjeSzczegolowe.P_64Specified = false;
            }
            int? P065 = GetValue<int?>("P065");
            if (P065 != null && P065.Value >= 1 && P065.Value <= 2)
            {
                tPozycjeSzczegolowe.P_65 = Convert.ToSByte(P065.Value);
                tPozycjeSzczegolowe.P_65Specified = true;
            }
            else
            {
                tPozycjeSzczegolowe.P_65Specified = false;
            }
            int? P066 = GetValue<int?>("P066");
            if (P066 != null && P066.Value >= 1 && P066.Value <= 2)
            {
                tPozycjeSzczegolowe.P_66 = Convert.ToSByte(P066.Value);
                tPozycjeSzczegolowe.P_66Specified = true;
            }
            else
            {
                tPozycjeSzczegolowe.P_66Specified = false;
            }
            int? P067 = GetValue<int?>("P067");
            if (P067 != null && P067.Value >= 1 && P067.Value <= 2)
            {
                tPozycjeSzczegolowe.P_67 = Convert.ToSByte(P067.Value);
                tPozycjeSzczegolowe.P_67Specified = true;
            }
            else
            {
                tPozycjeSzczegolowe.P_67Specified = false;
            }

            // A missing P072 stays null, so no element is written for it.
            tPozycjeSzczegolowe.P_72 = GetValue<string>("P072", null);
            // A missing P073 falls back to today's date at midnight. Because P_73Specified is
            // always set to true, the element is written in every case.
            tPozycjeSzczegolowe.P_73 = GetValue<DateTime>("P073", DateTime.Now.Date);
            tPozycjeSzczegolowe.P_73Specified = true;

            return tPozycjeSzczegolowe;
        }

        private TIdentyfikatorOsobyFizycznej IdentyfikatorOsobyFizycznej()
        {
            TIdentyfikatorOsobyFizycznej identyfikator = new TIdentyfikatorOsobyFizycznej();
            // Used when P008 is 2. P009_1 and P009_2 are read as surname and first name here,
            // while IdentyfikatorOsobyNiefizycznej reads the same codes as full name and REGON.
            identyfikator.NIP = this.GetValue<string>("P001");
            identyfikator.Nazwisko = this.GetValue<string>("P009_1");
            identyfikator.ImiePierwsze = this.GetValue<string>("P009_2");
            // No default is passed, so the converter decides what a missing birth date becomes.
            identyfikator.DataUrodzenia = this.GetValue<DateTime>("P009_3");

            return identyfikator;
        }

        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            TIdentyfikatorOsobyNiefizycznej identyfikator = new TIdentyfikatorOsobyNiefizycznej();
            identyfikator.NIP = this.GetValue<string>("P001");
            // P009 is the fallback name. A non-empty P009_1 replaces it below, so with both
            // present P009_1 wins.
            identyfikator.PelnaNazwa = this.GetValue<string>("P009");
            var name = this.GetValue<string>("P009_1");
            if(!string.IsNullOrEmpty(name))
                identyfikator.PelnaNazwa = name;

            // Dashes are stripped so "123-456-789" is stored as "123456789". Null or empty values
            // are passed through unchanged.
            var regon = this.GetValue<string>("P009_2");
            if (!string.IsNullOrEmpty(regon))
                regon = regon.Replace("-", "");
            identyfikator.REGON = regon;

            return identyfikator;
        }

        private TNaglowekCelZlozenia CelZlozenia()
        {
            // A missing P007 counts as 1. Construct compares the result with 2 to decide whether
            // the attachment is built.
            var choosenValue = GetValue<int>("P007", 1);

            TNaglowekCelZlozenia tNaglowekCelZlozenia = new TNaglowekCelZlozenia();
            // Convert.ToSByte throws OverflowException for values outside −128..127. The empty
            // catch swallows it and leaves Value as the new object holds it.
            try { tNaglowekCelZlozenia.Value = Convert.ToSByte(choosenValue); } catch { }
            return tNaglowekCelZlozenia;
        }

        private TNaglowekKodFormularza KodFormularza()
        {
            return new TNaglowekKodFormularza();
        }

        /// <summary>
        /// Called only from Construct, and only when the header's CelZlozenia is 2. The attachment
        /// carries its own header and a single text field, P_13, taken from PZ1013.
        /// </summary>
        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            
            Zalacznik_ORDZU zal = new Zalacznik_ORDZU();
            zal.Naglowek = this.NaglowekORDZU();
            zal.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
            zal.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();
            zal.PozycjeSzczegolowe.P_13.Value = this.GetValue<string>("PZ1013");
            return zal;
        }

        private TNaglowek_ORDZU NaglowekORDZU()
        {
            TNaglowek_ORDZU tNaglowek = new TNaglowek_ORDZU();

            // The TNaglowek_ORDZUKodFormularza constructor fills kodSystemowy and wersjaSchemy.
            // Only the variant number is set here.
            tNaglowek.KodFormularza = new TNaglowek_ORDZUKodFormularza();
            tNaglowek.WariantFormularza = 2;        

            return tNaglowek;
        }

        /// <summary>
        /// Works on the string amounts already stored in PozycjeSzczegolowe, not on the field map,
        /// so it serves both Construct and the public XmlDocument overload. A declaration with no
        /// PozycjeSzczegolowe is left unchanged.
        /// </summary>
        private void SumUpFields(Deklaracja declaration)
        {
            PozycjeSzczegolowe pSzczegoly = declaration.PozycjeSzczegolowe;

            if (pSzczegoly != null)
            {                              
                // A null string counts as zero. decimal.Parse uses the current culture and throws
                // FormatException on text it cannot read, such as an empty string.
                decimal P_10 = pSzczegoly.P_10 != null ? decimal.Parse(pSzczegoly.P_10) : decimal.Zero;                
                decimal P_11 = pSzczegoly.P_11 != null ? decimal.Parse(pSzczegoly.P_11) : decimal.Zero;                
                decimal P_12 = pSzczegoly.P_12 != null ? decimal.Parse(pSzczegoly.P_12) : decimal.Zero;                
                decimal P_13 = pSzczegoly.P_13 != null ? decimal.Parse(pSzczegoly.P_13) : decimal.Zero;                
                decimal P_14 = pSzczegoly.P_14 != null ? decimal.Parse(pSzczegoly.P_14) : decimal.Zero;                
                decimal P_15 = pSzczegoly.P_15 != null ? decimal.Parse(pSzczegoly.P_15) : decimal.Zero;
                decimal P_16 = pSzczegoly.P_16 != null ? decimal.Parse(pSzczegoly.P_16) : decimal.Zero;
                decimal P_17 = pSzczegoly.P_17 != null ? decimal.Parse(pSzczegoly.P_17) : decimal.Zero;
                decimal P_18 = pSzczegoly.P_18 != null ? decimal.Parse(pSzczegoly.P_18) : decimal.Zero;
                decimal P_19 = pSzczegoly.P_19 != null ? decimal.Parse(pSzczegoly.P_19) : decimal.Zero;
                decimal P_20 = pSzczegoly.P_20 != null ? decimal.Parse(pSzczegoly.P_20) : decimal.Zero;
                decimal P_21 = pSzczegoly.P_21 != null ? decimal.Parse(pSzczegoly.P_21) : decimal.Zero;
                decimal P_22 = pSzczegoly.P_22 != null ? decimal.Parse(pSzczegoly.P_22) : decimal.Zero;
                decimal P_23 = pSzczegoly.P_23 != null ? decimal.Parse(pSzczegoly.P_23) : decimal.Zero;
                decimal P_24 = pSzczegoly.P_24 != null ? decimal.Parse(pSzczegoly.P_24) : decimal.Zero;
                decimal P_25 = pSzczegoly.P_25 != null ? decimal.Parse(pSzczegoly.P_25) : decimal.Zero;
                decimal P_26 = pSzczegoly.P_26 != null ? decimal.Parse(pSzczegoly.P_26) : decimal.Zero;
                decimal P_27 = pSzczegoly.P_27 != null ? decimal.Parse(pSzczegoly.P_27) : decimal.Zero;
                decimal P_28 = pSzczegoly.P_28 != null ? decimal.Parse(pSzczegoly.P_28) : decimal.Zero;
                decimal P_29 = pSzczegoly.P_29 != null ? decimal.Parse(pSzczegoly.P_29) : decimal.Zero;
                decimal P_30 = pSzczegoly.P_30 != null ? decimal.Parse(pSzczegoly.P_30) : decimal.Zero;
                decimal P_31 = pSzczegoly.P_31 != null ? decimal.Parse(pSzczegoly.P_31) : decimal.Zero;
                decimal P_32 = pSzczegoly.P_32 != null ? decimal.Parse(pSzczegoly.P_32) : decimal.Zero;
                decimal P_33 = pSzczegoly.P_33 != null ? decimal.Parse(pSzczegoly.P_33) : decimal.Zero;
                decimal P_34 = pSzczegoly.P_34 != null ? decimal.Parse(pSzczegoly.P_34) : decimal.Zero;
                decimal P_35 = pSzczegoly.P_35 != null ? decimal.Parse(pSzczegoly.P_35) : decimal.Zero;
                decimal P_36 = pSzczegoly.P_36 != null ? decimal.Parse(pSzczegoly.P_36) : decimal.Zero;
                decimal P_37 = pSzczegoly.P_37 != null ? decimal.Parse(pSzczegoly.P_37) : decimal.Zero;
                decimal P_38 = pSzczegoly.P_38 != null ? decimal.Parse(pSzczegoly.P_38) : decimal.Zero;
                decimal P_41 = pSzczegoly.P_41 != null ? decimal.Parse(pSzczegoly.P_41) : decimal.Zero;
                decimal P_42 = pSzczegoly.P_42 != null ? decimal.Parse(pSzczegoly.P_42) : decimal.Zero;
                decimal P_43 = pSzczegoly.P_43 != null ? decimal.Parse(pSzczegoly.P_43) : decimal.Zero;
                decimal P_44 = pSzczegoly.P_44 != null ? decimal.Parse(pSzczegoly.P_44) : decimal.Zero;
                decimal P_45 = pSzczegoly.P_45 != null ? decimal.Parse(pSzczegoly.P_45) : decimal.Zero;
                decimal P_46 = pSzczegoly.P_46 != null ? decimal.Parse(pSzczegoly.P_46) : decimal.Zero;
                decimal P_47 = pSzczegoly.P_47 != null ? decimal.Parse(pSzczegoly.P_47) : decimal.Zero;
                decimal P_48 = pSzczegoly.P_48 != null ? decimal.Parse(pSzczegoly.P_48) : decimal.Zero;
                decimal P_50 = pSzczegoly.P_50 != null ? decimal.Parse(pSzczegoly.P_50) : decimal.Zero;
                decimal P_51 = pSzczegoly.P_51 != null ? decimal.Parse(pSzczegoly.P_51) : decimal.Zero;
                decimal P_53 = pSzczegoly.P_53 != null ? decimal.Parse(pSzczegoly.P_53) : decimal.Zero;
                decimal P_55 = pSzczegoly.P_55 != null ? decimal.Parse(pSzczegoly.P_55) : decimal.Zero;
                decimal P_56 = pSzczegoly.P_56 != null ? decimal.Parse(pSzczegoly.P_56) : decimal.Zero;
                decimal P_57 = pSzczegoly.P_57 != null ? decimal.Parse(pSzczegoly.P_57) : decimal.Zero;
                
                // The cast to int truncates toward zero. Example: P_10 = 100 and P_11 = 50 with
                // every other addend null gives P_39 = 150, written as "150".
                decimal P_39 = P_10 + P_11 + P_13 + P_15 + P_17 + P_19 + P_21 + P_22 + P_23 + P_25 + P_27 + P_29 + P_31 + P_32 + P_34;
                pSzczegoly.P_39 = ((int)P_39).ToString();

                // P_38 is the only term subtracted. Example: P_16 = 200 and P_38 = 30 with the
                // rest null gives P_40 = 170.
                decimal P_40 = P_16 + P_18 + P_20 + P_24 + P_26 + P_28 + P_30 + P_33 + P_35 + P_36 + P_37 - P_38;
                pSzczegoly.P_40 = ((int)P_40).ToString();

                decimal P_49 = default(decimal);
                // When none of the six addends is present, P_49 is written as "0" and the local
                // stays 0. Otherwise it is their sum, so P_41 = 50 alone gives 50.
                if (pSzczegoly.P_41 != null || pSzczegoly.P_43 != null || pSzczegoly.P_45 != null || pSzczegoly.P_46 != null || pSzczegoly.P_47 != null || pSzczegoly.P_48 != null)
                {
                    P_49 = P_41 + P_43 + P_45 + P_46 + P_47 + P_48;
                    pSzczegoly.P_49 = ((int)P_49).ToString();
                }
                else
                    pSzczegoly.P_49 = "0";

                // The result is clipped at zero. With P_40 = 170, P_49 = 50, P_50 = 0 and P_51 =
                // 20, it gives 100. With P_49 = 200, the raw value −80 becomes 0.
                decimal P_52 = Math.Max(P_40 - P_49 - P_50 - P_51, 0);
                pSzczegoly.P_52 = ((int)P_52).ToString();

                decimal P_54 = default(decimal);
                // P_54 gets a value only when P_49 is at least P_40; otherwise it is written as
                // "0". Example: P_49 = 200, P_40 = 170 and P_53 = 10 give 200 − 170 + 10 = 40.
                if (P_49 - P_40 >= 0)
                    P_54 = P_49 - P_40 + P_53;
                pSzczegoly.P_54 = ((int)P_54).ToString();

                // Rewrites P_55 as a whole number. A null P_55 becomes "0", because its local was
                // set to zero above.
                pSzczegoly.P_55 = ((int)P_55).ToString();

                decimal P_58 = default(decimal);
                // P_58 is written only when P_55 is positive. Otherwise it keeps whatever value it
                // already had from the map or the input document. Example: P_55 = 50, P_56 = 10
                // and P_57 = 5 give 35.
                if (P_55 > 0)
                {
                    P_58 = P_55 - P_56 - P_57;
                    pSzczegoly.P_58 = ((int)P_58).ToString();
                }

                decimal P_59 = default(decimal);
                if (pSzczegoly.P_54 != null || pSzczegoly.P_55 != null)
                {
                    // P_59 = P_54 − P_55 and may be negative. With P_54 = 40 and P_55 = 15 it is
                    // 25, and with P_54 = 0 and P_55 = 15 it is −15.
                    P_59 = P_54 - P_55;
                    pSzczegoly.P_59 = ((int)P_59).ToString();
                }
                else
                    pSzczegoly.P_59 = "0";
            }
        }
    }
}
