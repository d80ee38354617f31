/*
 * Turns a dictionary of form field codes (keys such as "P020") into a Deklaracja object graph,
 * recomputes its derived totals and returns it as an XmlDocument through XmlCreator. Construct
 * stores the dictionary in a field, and every builder method reads it through the GetValue
 * helpers, which hand the raw strings to ValueDataTypeConverter for typing and defaults. The
 * builders therefore only work after Construct has set the dictionary. The header, subject and
 * positions sections are built in turn, and the ORDZU attachment is added only when the purpose
 * code is 2. SumUpFields then overwrites the computed positions, and its public overload reruns
 * just those totals on an existing XML document.
 */
namespace eDeklaracje.TaxDeclarationForms.Vat7K_5
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using eDeklaracje.TaxDeclarationFormContracts;


    /// <summary>
    /// An instance keeps the current input dictionary in a field across its helper calls, so two
    /// concurrent Construct calls on one instance would read each other's fields.
    /// </summary>
    class DeclarationConstructor
    {
        /// <summary>
        /// Bound to the form type given to the constructor; it decides how each raw string becomes
        /// a typed value and what a missing field yields.
        /// </summary>
        private ValueDataTypeConverter valueConverter;
        /// <summary>
        /// Replaced at the start of every Construct and read by each builder; it is null until the
        /// first Construct, so a builder run earlier would fail inside TryGetValue with a
        /// NullReferenceException.
        /// </summary>
        private Dictionary<string, string> taxDeclarationFields;
        /// <summary>
        /// Used in both directions: the object graph to an XmlDocument, and an XmlDocument back to
        /// a Deklaracja for recalculation.
        /// </summary>
        private XmlCreator<Deklaracja> xmlCreator;

        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            valueConverter = new ValueDataTypeConverter(formType);
            xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            // Must come before the builder calls below, since every GetValue reads this field.
            this.taxDeclarationFields = taxDeclarationFields;

            var declaration = new Deklaracja();

            declaration.Naglowek = Naglowek();
            declaration.Podmiot1 = Podmiot1();
            declaration.PozycjeSzczegolowe = PozycjeSzczegolowe();

            // The attachment is added only for purpose code 2; if the P007 conversion failed,
            // Value stays 0 and no attachment is built.
            if (declaration.Naglowek.CelZlozenia.Value == 2)
            {
                declaration.Zalaczniki = new DeklaracjaZalaczniki();
                declaration.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();
            }

            // Runs last so the totals use the positions just read; it replaces P_45, P_46, P_55,
            // P_58, P_60, P_65, P_71 and P_72 whatever the input held.
            SumUpFields(declaration);
            return xmlCreator.Create(declaration);
        }

        /// <summary>
        /// Does not touch the input dictionary, so it can be called without a prior Construct; the
        /// document is parsed into a Deklaracja, recalculated and serialized again.
        /// </summary>
        public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
        {
            var declaration = xmlCreator.Create(xmlDeclaration);
            SumUpFields(declaration);
            return xmlCreator.Create(declaration);
        }

        /// <summary>
        /// A missing key leaves value null, and the converter alone decides what a null field
        /// becomes for type T.
        /// </summary>
        private T GetValue<T>(string fieldName)
        {
            string value = null;
            taxDeclarationFields.TryGetValue(fieldName, out value);
            return valueConverter.GetValue<T>(fieldName, value);
        }

        /// <summary>
        /// Same lookup, but the converter receives a fallback to use for a missing or empty field.
        /// </summary>
        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string value = null;
            taxDeclarationFields.TryGetValue(fieldName, out value);
            return valueConverter.GetValue<T>(fieldName, value, defaultValue);
        }

        TNaglowek Naglowek()
        {
            TNaglowek kod = new TNaglowek();
            kod.KodFormularza = KodFormularza();
            // The form variant is fixed at 5 regardless of input.
            kod.WariantFormularza = 5;
            kod.CelZlozenia = CelZlozenia();
            // The default quarter is that of the previous month: in May, Max(1, 4) / 3 = 1.33,
            // rounded up to 2; in January, Max(1, 0) = 1 gives 1. Convert.ToSByte sits outside any
            // try, so a value above 127 throws OverflowException.
            kod.Kwartal = Convert.ToSByte(GetValue("P004", (int)Math.Ceiling((decimal)Math.Max(1, DateTime.Now.Month - 1) / 3)));
            // The default year is the current calendar year and does not follow the quarter
            // default back into the previous year.
            kod.Rok = GetValue("P005", DateTime.Now.Year).ToString();
            
            string kodUrzedu = GetValue<string>("P006", "");
            try
            {
                // Enum member names carry an "Item" prefix, so an input of "1234" becomes
                // "Item1234" before parsing, and an already prefixed value is left as is.
                if (!kodUrzedu.StartsWith("Item"))
                {
                    kodUrzedu = "Item" + kodUrzedu;
                }
                // A failed parse is swallowed and KodUrzedu keeps its default enum value.
                kod.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), kodUrzedu);
            }
            catch
            {
            }

            return kod;
        }

        DeklaracjaPodmiot1 Podmiot1()
        {
            var podmiot = new DeklaracjaPodmiot1();

            // P008 selects the identifier type: 1 (the default) builds the non-natural-person
            // block, 2 the natural-person block, and any other value leaves podmiot.Item unset.
            var typNaklejki = GetValue("P008", 1);
            if (typNaklejki == 1)
            {
                podmiot.Item = IdentyfikatorOsobyNiefizycznej();
            }
            else if (typNaklejki == 2)
            {
                podmiot.Item = IdentyfikatorOsobyFizycznej();
            }

            var adres = new TPodmiotDowolnyAdresZamieszkaniaSiedziby();
            
            var kraj = GetValue("P010", "PL");
            // The match is case-sensitive: "PL", "PLN" or "RZECZPOSPOLITA POLSKA" select the
            // Polish address, while "pl" or "Polska" fall through to the foreign address.
            if (kraj.StartsWith("PL") || kraj.Contains("POLSKA"))
            {
                adres.Item = AdresPolski();
            }
            else
            {
                adres.Item = AdresZagraniczny();
            }

            podmiot.AdresZamieszkaniaSiedziby = adres;
            return podmiot;
        }

        /// <summary>
        /// Every amount position follows one pattern: a missing field leaves the value at its
        /// default and its Specified flag false, so XmlSerializer omits that element.
        /// </summary>
        PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            PozycjeSzczegolowe poz = new PozycjeSzczegolowe();

            var val = GetValue<decimal?>("P020", null);
            if (val.HasValue)
            {
                poz.P_20 = val.Value;
            }
            poz.P_20Specified = val.HasValue;

            val = GetValue<decimal?>("P021", null);
            if (val.HasValue)
            {
                poz.P_21 = val.Value;
            }
            poz.P_21Specified = val.HasValue;

            val = GetValue<decimal?>("P022", null);
            if (val.HasValue)
            {
                poz.P_22 = val.Value;
            }
            poz.P_22Specified = val.HasValue;

            val = GetValue<decimal?>("P023", null);
            if (val.HasValue)
            {
                poz.P_23 = val.Value;
            }
            poz.P_23Specified = val.HasValue;

            val = GetValue<decimal?>("P024", null);
            if (val.HasValue)
            {
                poz.P_24 = val.Value;
            }
            poz.P_24Specified = val.HasValue;

            val = GetValue<decimal?>("P025", null);
            if (val.HasValue)
            {
                poz.P_25 = val.Value;
            }
            poz.P_25Specified = val.HasValue;

            val = GetValue<decimal?>("P026", null);
            if (val.HasValue)
            {
                poz.P_26 = val.Value;
            }
            poz.P_26Specified = val.HasValue;

            val = GetValue<decimal?>("P027", null);
            if (val.HasValue)
            {
                poz.P_27 = val.Value;
            }
            poz.P_27Specified = val.HasValue;

            val = GetValue<decimal?>("P028", null);
            if (val.HasValue)
            {
                poz.P_28 = val.Value;
            }
            poz.P_28Specified = val.HasValue;

            val = GetValue<decimal?>("P029", null);
            if (val.HasValue)
            {
                poz.P_29 = val.Value;
            }
            poz.P_29Specified = val.HasValue;

            val = GetValue<decimal?>("P030", null);
            if (val.HasValue)
            {
                poz.P_30 = val.Value;
            }
            poz.P_30Specified = val.HasValue;

            val = GetValue<decimal?>("P031", null);
            if (val.HasValue)
            {
                poz.P_31 = val.Value;
            }
            poz.P_31Specified = val.HasValue;

            val = GetValue<decimal?>("P032", null);
            if (val.HasValue)
            {
                poz.P_32 = val.Value;
            }
            poz.P_32Specified = val.HasValue;

            val = GetValue<decimal?>("P033", null);
            if (val.HasValue)
            {
                poz.P_33 = val.Value;
            }
            poz.P_33Specified = val.HasValue;

            val = GetValue<decimal?>("P034", null);
            if (val.HasValue)
            {
                poz.P_34 = val.Value;
            }
            poz.P_34Specified = val.HasValue;

            val = GetValue<decimal?>("P035", null);
            if (val.HasValue)
            {
                poz.P_35 = val.Value;
            }
            poz.P_35Specified = val.HasValue;

            val = GetValue<decimal?>("P036", null);
            if (val.HasValue)
            {
                poz.P_36 = val.Value;
            }
            poz.P_36Specified = val.HasValue;

            val = GetValue<decimal?>("P037", null);
            if (val.HasValue)
            {
                poz.P_37 = val.Value;
            }
            poz.P_37Specified = val.HasValue;

            val = GetValue<decimal?>("P038", null);
            if (val.HasValue)
            {
                poz.P_38 = val.Value;
            }
            poz.P_38Specified = val.HasValue;

            val = GetValue<decimal?>("P039", null);
            if (val.HasValue)
            {
                poz.P_39 = val.Value;
            }
            poz.P_39Specified = val.HasValue;

            val = GetValue<decimal?>("P040", null);
            if (val.HasValue)
            {
                poz.P_40 = val.Value;
            }
            poz.P_40Specified = val.HasValue;

            val = GetValue<decimal?>("P041", null);
            if (val.HasValue)
            {
                poz.P_41 = val.Value;
            }
            poz.P_41Specified = val.HasValue;

            val = GetValue<decimal?>("P042", null);
            if (val.HasValue)
            {
                poz.P_42 = val.Value;
            }
            poz.P_42Specified = val.HasValue;

            val = GetValue<decimal?>("P043", null);
            if (val.HasValue)
            {
                poz.P_43 = val.Value;
            }
            poz.P_43Specified = val.HasValue;

            val = GetValue<decimal?>("P044", null);
            if (val.HasValue)
            {
                poz.P_44 = val.Value;
            }
            poz.P_44Specified = val.HasValue;

            // No Specified flag is set for P_45 here; SumUpFields assigns P_45 unconditionally, so
            // this input value never reaches the output.
            val = GetValue<decimal?>("P045", null);
            if (val.HasValue)
            {
                poz.P_45 = val.Value;
            }

            // Like P_45, P_46 is replaced by the sum computed in SumUpFields.
            val = GetValue<decimal?>("P046", null);
            if (val.HasValue)
            {
                poz.P_46 = val.Value;
            }

            val = GetValue<decimal?>("P047", null);
            if (val.HasValue)
            {
                poz.P_47 = val.Value;
            }
            poz.P_47Specified = val.HasValue;

            val = GetValue<decimal?>("P048", null);
            if (val.HasValue)
            {
                poz.P_48 = val.Value;
            }
            poz.P_48Specified = val.HasValue;

            val = GetValue<decimal?>("P049", null);
            if (val.HasValue)
            {
                poz.P_49 = val.Value;
            }
            poz.P_49Specified = val.HasValue;

            val = GetValue<decimal?>("P050", null);
            if (val.HasValue)
            {
                poz.P_50 = val.Value;
            }
            poz.P_50Specified = val.HasValue;

            val = GetValue<decimal?>("P051", null);
            if (val.HasValue)
            {
                poz.P_51 = val.Value;
            }
            poz.P_51Specified = val.HasValue;

            val = GetValue<decimal?>("P052", null);
            if (val.HasValue)
            {
                poz.P_52 = val.Value;
            }
            poz.P_52Specified = val.HasValue;

            val = GetValue<decimal?>("P053", null);
            if (val.HasValue)
            {
                poz.P_53 = val.Value;
            }
            poz.P_53Specified = val.HasValue;

            val = GetValue<decimal?>("P054", null);
            if (val.HasValue)
            {
                poz.P_54 = val.Value;
            }
            poz.P_54Specified = val.HasValue;

            val = GetValue<decimal?>("P055", null);
            if (val.HasValue)
            {
                poz.P_55 = val.Value;
            }
            poz.P_55Specified = val.HasValue;

            val = GetValue<decimal?>("P056", null);
            if (val.HasValue)
            {
                poz.P_56 = val.Value;
            }
            poz.P_56Specified = val.HasValue;

            val = GetValue<decimal?>("P057", null);
            if (val.HasValue)
            {
                poz.P_57 = val.Value;
            }
            poz.P_57Specified = val.HasValue;

            // P_58 is also recomputed in SumUpFields, so this input value is replaced.
            val = GetValue<decimal?>("P058", null);
            if (val.HasValue)
            {
                poz.P_58 = val.Value;
            }

            val = GetValue<decimal?>("P059", null);
            if (val.HasValue)
            {
                poz.P_59 = val.Value;
            }
            poz.P_59Specified = val.HasValue;

            val = GetValue<decimal?>("P060", null);
            if (val.HasValue)
            {
                poz.P_60 = val.Value;
            }
            poz.P_60Specified = val.HasValue;

            val = GetValue<decimal?>("P061", null);
            if (val.HasValue)
            {
                poz.P_61 = val.Value;
            }
            poz.P_61Specified = val.HasValue;

            val = GetValue<decimal?>("P062", null);
            if (val.HasValue)
            {
                poz.P_62 = val.Value;
            }
            poz.P_62Specified = val.HasValue;

            val = GetValue<decimal?>("P063", null);
            if (val.HasValue)
            {
                poz.P_63 = val.Value;
            }
            poz.P_63Specified = val.HasValue;

            val = GetValue<decimal?>("P064", null);
            if (val.HasValue)
            {
                poz.P_64 = val.Value;
            }
            poz.P_64Specified = val.HasValue;

            val = GetValue<decimal?>("P065", null);
            if (val.HasValue)
            {
                poz.P_65 = val.Value;
            }
            poz.P_65Specified = val.HasValue;

            // P066 to P070 accept only the value 1; a missing value, 0, 2 or anything else leaves
            // the position unspecified.
            int? sel = GetValue<int?>("P066", null);
            if (sel.HasValue && sel.Value >= 1 && sel.Value <= 1)
            {
                poz.P_66 = Convert.ToSByte(sel.Value);
                poz.P_66Specified = true;
            }
            else
            {
                poz.P_66Specified = false;
            }

            sel = GetValue<int?>("P067", null);
            if (sel.HasValue && sel.Value >= 1 && sel.Value <= 1)
            {
                poz.P_67 = Convert.ToSByte(sel.Value);
                poz.P_67Specified = true;
            }
            else
            {
                poz.P_67Specified = false;
            }

            sel = GetValue<int?>("P068", null);
            if (sel.HasValue && sel.Value >= 1 && sel.Value <= 1)
            {
                poz.P_68 = Convert.ToSByte(sel.Value);
                poz.P_68Specified = true;
            }
            else
            {
                poz.P_68Specified = false;
            }

            sel = GetValue<int?>("P069", null);
            if (sel.HasValue && sel.Value >= 1 && sel.Value <= 1)
            {
                poz.P_69 = Convert.ToSByte(sel.Value);
                poz.P_69Specified = true;
            }
            else
            {
                poz.P_69Specified = false;
            }

            sel = GetValue<int?>("P070", null);
            if (sel.HasValue && sel.Value >= 1 && sel.Value <= 1)
            {
                poz.P_70 = Convert.ToSByte(sel.Value);
                poz.P_70Specified = true;
            }
            else
            {
                poz.P_70Specified = false;
            }

            sel = GetValue<int?>("P071", null);
            // P071 and P072 accept 1 or 2, but SumUpFields sets both positions afterwards from the
            // computed amounts, so these inputs do not survive Construct.
            if (sel.HasValue && sel.Value >= 1 && sel.Value <= 2)
            {
                poz.P_71 = Convert.ToSByte(sel.Value);
                poz.P_71Specified = true;
            }
            else
            {
                poz.P_71Specified = false;
            }

            sel = GetValue<int?>("P072", null);
            if (sel.HasValue && sel.Value >= 1 && sel.Value <= 2)
            {
                poz.P_72 = Convert.ToSByte(sel.Value);
                poz.P_72Specified = true;
            }
            else
            {
                poz.P_72Specified = false;
            }
            
            return poz;
        }

        /// <summary>
        /// TAdresPolski sets KodKraju to PL in its own constructor, so only the region and street
        /// fields are read here.
        /// </summary>
        TAdresPolski AdresPolski()
        {
            var obj = new TAdresPolski();

            var val = GetValue<string>("P011","");
            obj.Wojewodztwo = val;

            val = GetValue<string>("P012", "");
            obj.Powiat = val;

            val = GetValue<string>("P013", "");
            obj.Gmina = val;

            // Street and flat number are read without a fallback, so an absent value is whatever
            // the converter returns for a missing field, unlike the neighbouring fields that
            // default to "".
            val = GetValue<string>("P014");
            obj.Ulica = val;

            val = GetValue<string>("P015", "");
            obj.NrDomu = val;

            val = GetValue<string>("P016");
            obj.NrLokalu = val;

            val = GetValue<string>("P017", "");
            obj.Miejscowosc = val;

            val = GetValue<string>("P018", "");
            obj.KodPocztowy = val;

            val = GetValue<string>("P019", "");
            obj.Poczta = val;

            return obj;
        }

        /// <summary>
        /// Reads P010 again, even though Podmiot1 has already read it, because the country code
        /// itself must be stored here.
        /// </summary>
        TAdresZagraniczny AdresZagraniczny()
        {
            var obj = new TAdresZagraniczny();

            var val = GetValue<string>("P010");
            try
            {
                // The input must match a TKodKraju member name exactly; a failed parse is
                // swallowed and KodKraju keeps its default enum value.
                obj.KodKraju = (TKodKraju)Enum.Parse(typeof(TKodKraju), val);
            }
            catch
            {
            }

            val = GetValue<string>("P014");
            obj.Ulica = val;

            val = GetValue<string>("P015");
            obj.NrDomu = val;

            val = GetValue<string>("P016");
            obj.NrLokalu = val;

            val = GetValue<string>("P017", "");
            obj.Miejscowosc = val;

            val = GetValue<string>("P018");
            obj.KodPocztowy = val;

            return obj;
        }

        TIdentyfikatorOsobyFizycznej IdentyfikatorOsobyFizycznej()
        {
            // The keys P009_1 and P009_2 mean surname and first name here, but full name and the
            // REGON value in the non-natural-person builder; P008 decides which reading applies.
            var obj = new TIdentyfikatorOsobyFizycznej();

            var val = GetValue<string>("P001");
            obj.NIP = val;

            val = GetValue<string>("P009_1");
            obj.Nazwisko = val;

            val = GetValue<string>("P009_2");
            obj.ImiePierwsze = val;

            // Read without a fallback, so a missing birth date becomes whatever the converter
            // yields for DateTime from null.
            var dt = GetValue<DateTime>("P009_3");
            obj.DataUrodzenia = dt;

            val = GetValue<string>("P009_4");
            obj.PESEL = val;

            return obj;
        }

        TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            var obj = new TIdentyfikatorOsobyNiefizycznej();

            var val = GetValue<string>("P001");
            obj.NIP = val;

            val = GetValue<string>("P009");
            obj.PelnaNazwa = val;

            // A non-empty P009_1 takes precedence over P009 as the full name.
            val = GetValue<string>("P009_1");

            if (!string.IsNullOrEmpty(val))
            {
                obj.PelnaNazwa = val;
            }

            val = GetValue<string>("P009_2");

            if (!string.IsNullOrEmpty(val))
            {
                // Dashes are stripped, so "123-456-789" is stored as "123456789"; a null or empty
                // value is passed through unchanged.
                val = val.Replace("-", "");
            }

            obj.REGON = val;
            return obj;
        }

        TNaglowekCelZlozenia CelZlozenia()
        {
            // P007 defaults to 1; Construct adds the attachment only when this comes out as 2.
            var value = GetValue<int>("P007",1);
            var obj = new TNaglowekCelZlozenia();
            try
            {
                // An out-of-range value such as 200 makes ToSByte throw; the exception is
                // swallowed and Value remains 0.
                obj.Value = Convert.ToSByte(value);
            }
            catch
            {
            }
            return obj;
        }

        TNaglowekKodFormularza KodFormularza()
        {
            // Returned with its constructor defaults only, since no input field feeds the form
            // code.
            return new TNaglowekKodFormularza();
        }

        /// <summary>
        /// Builds the attachment with its own header and a single text position taken from PZ1013.
        /// </summary>
        Zalacznik_ORDZU WypelnijOrdZu()
        {
            Zalacznik_ORDZU zal = new Zalacznik_ORDZU();
            zal.Naglowek = NaglowekORDZU();
            zal.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
            zal.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();
            zal.PozycjeSzczegolowe.P_13.Value = this.GetValue<string>("PZ1013");
            return zal;
        }

        TNaglowek_ORDZU NaglowekORDZU()
        {
            // The attachment header uses variant 2, independent of the main form's variant 5.
            return new TNaglowek_ORDZU()
                {
                    KodFormularza = new TNaglowek_ORDZUKodFormularza(),
                    WariantFormularza = 2
                };
        }

        /// <summary>
        /// Does nothing if the positions section is absent; otherwise it derives the totals from
        /// whatever positions are specified.
        /// </summary>
        private void SumUpFields(Deklaracja declaration)
        {
            var fields = declaration.PozycjeSzczegolowe;

            if (fields != null)
            {
                // An unspecified position counts as 0 in every sum below, whatever its stored
                // value.
                decimal p20 = fields.P_20Specified ? fields.P_20 : 0;
                decimal p21 = fields.P_21Specified ? fields.P_21 : 0;
                decimal p22 = fields.P_22Specified ? fields.P_22 : 0;
                decimal p23 = fields.P_23Specified ? fields.P_23 : 0;
                decimal p24 = fields.P_24Specified ? fields.P_24 : 0;
                decimal p25 = fields.P_25Specified ? fields.P_25 : 0;
                decimal p26 = fields.P_26Specified ? fields.P_26 : 0;
                decimal p27 = fields.P_27Specified ? fields.P_27 : 0;
                decimal p28 = fields.P_28Specified ? fields.P_28 : 0;
                decimal p29 = fields.P_29Specified ? fields.P_29 : 0;
                decimal p30 = fields.P_30Specified ? fields.P_30 : 0;
                decimal p31 = fields.P_31Specified ? fields.P_31 : 0;
                decimal p32 = fields.P_32Specified ? fields.P_32 : 0;
                decimal p33 = fields.P_33Specified ? fields.P_33 : 0;
                decimal p34 = fields.P_34Specified ? fields.P_34 : 0;
                decimal p35 = fields.P_35Specified ? fields.P_35 : 0;
                decimal p36 = fields.P_36Specified ? fields.P_36 : 0;
                decimal p37 = fields.P_37Specified ? fields.P_37 : 0;
                decimal p38 = fields.P_38Specified ? fields.P_38 : 0;
                decimal p39 = fields.P_39Specified ? fields.P_39 : 0;
                decimal p40 = fields.P_40Specified ? fields.P_40 : 0;
                decimal p41 = fields.P_41Specified ? fields.P_41 : 0;
                decimal p42 = fields.P_42Specified ? fields.P_42 : 0;
                decimal p43 = fields.P_43Specified ? fields.P_43 : 0;
                decimal p44 = fields.P_44Specified ? fields.P_44 : 0;
                decimal p47 = fields.P_47Specified ? fields.P_47 : 0;
                decimal p48 = fields.P_48Specified ? fields.P_48 : 0;
                decimal p49 = fields.P_49Specified ? fields.P_49 : 0;
                decimal p50 = fields.P_50Specified ? fields.P_50 : 0;
                decimal p51 = fields.P_51Specified ? fields.P_51 : 0;
                decimal p52 = fields.P_52Specified ? fields.P_52 : 0;
                decimal p53 = fields.P_53Specified ? fields.P_53 : 0;
                decimal p54 = fields.P_54Specified ? fields.P_54 : 0;
                decimal p56 = fields.P_56Specified ? fields.P_56 : 0;
                decimal p57 = fields.P_57Specified ? fields.P_57 : 0;
                decimal p59 = fields.P_59Specified ? fields.P_59 : 0;
                decimal p61 = fields.P_61Specified ? fields.P_61 : 0;
                decimal p62 = fields.P_62Specified ? fields.P_62 : 0;

                // For example, P_20 = 100, P_23 = 50 and P_41 = 10, with all others absent, give
                // P_45 = 160.
                var p45x = p20 + p21 + p23 + p25 + p27 + p29 + p31 + p32 + p33 + p35 + p37 + p41;
                fields.P_45 = p45x;

                // P_44 is the only subtracted term: P_26 = 300 and P_44 = 20 give P_46 = 280,
                // which can go negative if P_44 outweighs the rest.
                var p46x = p26 + p28 + p30 + p34 + p36 + p38 + p42 + p43 - p44;
                fields.P_46 = p46x;

                decimal p55x = 0;
                // P_55 is specified only when at least one of its six source positions is;
                // otherwise p55x stays 0 for the steps below.
                if (fields.P_47Specified || fields.P_48Specified || fields.P_50Specified ||
                    fields.P_52Specified || fields.P_53Specified || fields.P_54Specified)
                {
                    p55x = p47 + p48 + p50 + p52 + p53 + p54;
                    fields.P_55Specified = true;
                    fields.P_55 = p55x;
                }
                else
                {
                    fields.P_55Specified = false;
                }

                // Clamped at zero: P_46 = 1000, P_55 = 300, P_56 = 100 and P_57 = 0 give 600,
                // while P_55 = 1200 gives 0.
                decimal p58x = Math.Max(p46x - p55x - p56 - p57, 0);
                fields.P_58 = p58x;

                decimal p60x = 0;
                // Filled only when P_55 covers P_46: P_46 = 200, P_55 = 500 and P_59 = 50 give
                // 350; if P_55 is below P_46, P_60 is 0 and P_59 is ignored.
                if (p55x - p46x >= 0)
                {
                    p60x = p55x - p46x + p59;
                }
                fields.P_60Specified = true;
                fields.P_60 = p60x;

                decimal p65x = 0;
                // P_60Specified was set to true just above, so this branch is always taken and
                // P_65 = P_60 − P_61 is always written.
                if (fields.P_60Specified || fields.P_61Specified)
                {
                    p65x = p60x - p61;
                    fields.P_65Specified = true;
                    fields.P_65 = p65x;
                }
                else
                {
                    fields.P_65Specified = false;
                }

                sbyte nrPolegrata;
                // Since p58x is never negative, p58x <= 0 means exactly zero; for example, P_61 =
                // 100 with P_58 = 0 gives 1, and any positive P_58 gives 2.
                if (fields.P_61Specified && p61 > 0 && p58x <= 0)
                {
                    nrPolegrata = 1;
                }
                else
                {
                    nrPolegrata = 2;
                }
                fields.P_71Specified = true;
                fields.P_71 = nrPolegrata;

                sbyte nrPolosb;
                // Same rule as P_71, driven by P_62: 1 only when P_62 is specified and positive
                // and P_58 is zero, otherwise 2.
                if (fields.P_62Specified && p62 > 0 && p58x <= 0)
                {
                    nrPolosb = 1;
                }
                else
                {
                    nrPolosb = 2;
                }
                fields.P_72Specified = true;
                fields.P_72 = nrPolosb;
            }
        }
    }
}
