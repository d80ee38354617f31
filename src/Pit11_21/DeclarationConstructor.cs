/*
 * Converts a dictionary of string field values, keyed by codes such as P025 or PZ2012, into a
 * Deklaracja object graph and serializes it to an XmlDocument. Construct stores the dictionary in
 * a field and then builds the header, both subject sections and the detail positions; each builder
 * reads values through the GetValue helpers and the form-specific converter. Two values read back
 * from the built graph decide whether the ORDZU and PITR attachments are added, so those checks
 * must come after the header and positions. SumUpFields then derives total positions from the
 * flagged inputs before serialization, and it can also be run alone on an existing XML document.
 */
using eDeklaracje.TaxDeclarationFormContracts;
using System;
using System.Collections.Generic;
using System.Xml;

namespace eDeklaracje.TaxDeclarationForms.Pit11_21
{
    /// <summary>
    /// One instance keeps the input dictionary of its latest Construct call in a field, so calls on
    /// a single instance must not overlap. The converter and the XmlCreator are created once and
    /// reused across calls.
    /// </summary>
    internal class DeclarationConstructor
    {
        /// <summary>
        /// Every GetValue call passes the field name and the raw string (or null) through this
        /// converter, which turns them into the requested type.
        /// </summary>
        private readonly ValueDataTypeConverter valueConverter;
        /// <summary>
        /// Input for the current Construct call and read by every builder method through GetValue.
        /// It stays null until Construct runs, so SumUpFields(XmlDocument) is the only public entry
        /// that does not depend on it.
        /// </summary>
        private Dictionary<String, String> taxDeclarationFields;

        /// <summary>
        /// Used in both directions: Create(Deklaracja) yields an XmlDocument, and
        /// Create(XmlDocument) reads a document back for SumUpFields.
        /// </summary>
        private readonly XmlCreator<Deklaracja> xmlCreator;

        /// <summary>
        /// Only the collaborators are set up here; no field values are read until Construct
        /// supplies the dictionary.
        /// </summary>
        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            this.valueConverter = new ValueDataTypeConverter(formType);

            this.xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        /// <summary>
        /// Builds the whole declaration from the dictionary and returns its XML. Keys absent from
        /// the dictionary reach the converter as null. A null dictionary fails with a
        /// NullReferenceException at the first lookup, which happens while building the header.
        /// </summary>
        public XmlDocument Construct(Dictionary<String, String> taxDeclarationFields)
        {
            // Must be assigned before any builder runs, because each builder reads this field
            // through GetValue; it also replaces whatever an earlier call left here.
            this.taxDeclarationFields = taxDeclarationFields;

            var declaration = new Deklaracja();

            // Built first because the attachment check below reads CelZlozenia.Value from this
            // header.
            declaration.Naglowek = Naglowek();

            declaration.Podmiot1 = Podmiot1();
            declaration.Podmiot2 = Podmiot2();

            // The positions carry the *Specified flags that SumUpFields later reads, and the P_72
            // value that the PITR check below reads.
            declaration.PozycjeSzczegolowe = PozycjeSzczegolowe();

            // The correction attachment is added only when the purpose of filing equals 2; P006
            // defaults to 1, so a missing P006 does not add it.
            if (declaration.Naglowek.CelZlozenia.Value == 2)
            {
                declaration.Zalaczniki = new DeklaracjaZalaczniki();
                declaration.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();
            }

            // P072 defaults to 2 in PozycjeSzczegolowe, so the PITR attachment is added only when
            // the input explicitly holds 1.
            if (declaration.PozycjeSzczegolowe.P_72 == 1)
            {
                // The container may already exist from the ORDZU branch; reusing it keeps both
                // attachments when the purpose is 2 and P_72 is 1.
                if (declaration.Zalaczniki == null)
                {
                    declaration.Zalaczniki = new DeklaracjaZalaczniki();
                }

                // The attachment is built from the PZ20xx keys of the same dictionary; its derived
                // positions are filled only later, in SumUpFields.
                declaration.Zalaczniki.Zalacznik_PITR = WypelnijPITR();
            }

            // Runs after every section and attachment exists, so the PITR totals see the
            // attachment created above. Derived positions that have at least one flagged input are
            // overwritten here, replacing any value read for them from the dictionary.
            SumUpFields(declaration);

            // The returned XML reflects the totals just computed, because serialization comes
            // last.
            return this.xmlCreator.Create(declaration);
        }

        /// <summary>
        /// Recomputes the derived totals of an already serialized declaration: the XML is read back
        /// into the object graph, summed with the same rules Construct uses, and serialized again.
        /// The input dictionary is not used, so no earlier Construct call is needed.
        /// </summary>
        public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
        {
            // Reading back gives the flags and values that the summing rules need; positions
            // missing from the XML stay unflagged and count as absent.
            var declaration = this.xmlCreator.Create(xmlDeclaration);

            SumUpFields(declaration);

            return this.xmlCreator.Create(declaration);
        }

        /// <summary>
        /// Lookup with no fallback: a missing key leaves value null, and the converter receives the
        /// field name with null.
        /// </summary>
        private T GetValue<T>(string fieldName)
        {
            String value = null;
            // TryGetValue sets value to null on a missing key, so a missing key and an entry
            // explicitly holding null look the same to the converter.
            this.taxDeclarationFields.TryGetValue(fieldName, out value);
            return this.valueConverter.GetValue<T>(fieldName, value);
        }

        /// <summary>
        /// Same lookup, but defaultValue is handed to the converter together with the raw string.
        /// Callers pass defaults such as "" or "PL" for fields whose result later goes through
        /// string operations.
        /// </summary>
        private T GetValue<T>(string fieldName, T defaultValue)
        {
            String value = null;
            this.taxDeclarationFields.TryGetValue(fieldName, out value);
            // The converter receives the field name too, so the same raw text can be handled
            // differently per field.
            return this.valueConverter.GetValue<T>(fieldName, value, defaultValue);
        }

        /// <summary>
        /// Builds the header. Variant 21 and the year member Item2014 are fixed; only the office
        /// code (P005) and the filing purpose (P006) come from input.
        /// </summary>
        private TNaglowek Naglowek()
        {
            var naglowek = new TNaglowek();
            naglowek.KodFormularza = KodFormularza();
            naglowek.WariantFormularza = 21;
            naglowek.Rok = TNaglowekRok.Item2014;
            // Requested with an empty-string default because StartsWith is called on the result
            // right away.
            var kodUrzedu = this.GetValue<String>("P005", "");
            // Any parse failure, including an empty code or one with no matching member, is
            // swallowed, and KodUrzedu keeps its default value.
            try
            {
                // The prefix is added only when it is absent: input 12 becomes Item12, while
                // Item12 stays unchanged. An empty input becomes Item alone, which then fails to
                // parse.
                if (!kodUrzedu.StartsWith("Item")) kodUrzedu = "Item" + kodUrzedu;
                // Enum.Parse matches member names case-sensitively, so the text must match a
                // TKodUS member exactly once the prefix is in place.
                naglowek.KodUrzedu = (TKodUS) Enum.Parse(typeof(TKodUS), kodUrzedu);
            }
            catch
            { }
            naglowek.CelZlozenia = CelZlozenia();
            return naglowek;
        }

        /// <summary>
        /// Chooses the kind of identifier for the first subject from P007. The value 1, which is
        /// also the default, gives the non-natural-person identifier. The value 2 gives the
        /// natural-person one. Any other number, such as 3, leaves Item null.
        /// </summary>
        private DeklaracjaPodmiot1 Podmiot1()
        {
            var podmiot1 = new DeklaracjaPodmiot1();
            var x = this.GetValue<int>("P007", 1);
            if ( x == 1)
            {
                // Reads P001, P008, P008_1 and P008_2.
                podmiot1.Item = IdentyfikatorOsobyNiefizycznej();
            }
            else if (x == 2)
            {
                // Reads P001 and P009_1 to P009_3.
                podmiot1.Item = IdentyfikatorOsobyFizycznej();
            }

            return podmiot1;
        }

        /// <summary>
        /// Builds the taxpayer section: an identifier from P010 to P013 and a residence address
        /// whose kind is chosen from P014.
        /// </summary>
        private DeklaracjaPodmiot2 Podmiot2()
        {
            var podmiot2 = new DeklaracjaPodmiot2();

            // The identifier is read before and independently of the address branch below.
            podmiot2.OsobaFizyczna = IdentyfikatorOsobyFizycznejPodatnik();

            var adresZamieszkania = new TOsobaFizyczna1AdresZamieszkania();
            // P014 is the country selector, with PL as the default passed to the converter.
            var kodKraju = this.GetValue<String>("P014", "PL");
            // Both tests are case-sensitive. PL, PL-14 or REPUBLIKA POLSKA select the Polish
            // address, while DE or pl select the foreign one.
            if (kodKraju.StartsWith("PL") || kodKraju.Contains("POLSKA"))
            {
                adresZamieszkania.Item = AdresPolskiPodatnik();
            }
            else
            {
                // The foreign branch reads the same P014 value again as its country code.
                adresZamieszkania.Item = AdresZagranicznyPodatnik();
            }
            podmiot2.AdresZamieszkania = adresZamieszkania;

            return podmiot2;
        }

        /// <summary>
        /// Copies the detail positions from keys P024 to P072 in order. Each decimal position is
        /// paired with a *Specified flag that is set exactly when its key yields a value, and
        /// SumUpFields reads these flags to tell an absent position from a zero.
        /// </summary>
        private PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            decimal? value;
            int? intValue;

            var positions = new PozycjeSzczegolowe();
            // Only 1 to 4 is accepted. A value of 0 or 5, or a missing key, leaves P_24Specified
            // false and P_24 unset.
            intValue = GetValue<int?>("P024");
            if (intValue.HasValue && intValue.Value >= 1 && intValue.Value <= 4)
            {
                // Convert.ToSByte cannot overflow here, because the range check above limits the
                // value to 1..4.
                positions.P_24 = Convert.ToSByte(intValue.Value);
                positions.P_24Specified = true;
            }
            else {
                positions.P_24Specified = false;
            }

            // From here each decimal position follows one pattern: the value is assigned when
            // present, and the flag is set to HasValue. A missing key leaves the property at its
            // type default with the flag false.
            value = GetValue<decimal?>("P025");
            if (value.HasValue)
            {
                positions.P_25 = value.Value;
            }
            positions.P_25Specified = value.HasValue;

            value = GetValue<decimal?>("P026");
            if (value.HasValue)
            {
                positions.P_26 = value.Value;
            }
            positions.P_26Specified = value.HasValue;

            value = GetValue<decimal?>("P027");
            if (value.HasValue)
            {
                positions.P_27 = value.Value;
            }
            positions.P_27Specified = value.HasValue;

            value = GetValue<decimal?>("P028");
            if (value.HasValue)
            {
                positions.P_28 = value.Value;
            }
            positions.P_28Specified = value.HasValue;

            // P_29 and the other text positions (P_34, P_38, P_41, P_44, P_48, P_52, P_55, P_61,
            // P_65) have no flag; they stay null when the key is absent.
            value = GetValue<decimal?>("P029");
            if (value.HasValue)
            {
                // The cast to int truncates toward zero before formatting, so 12.7 gives "12" and
                // -3.9 gives "-3". A value beyond the int range throws OverflowException.
                positions.P_29 = ((int)value.Value).ToString();
            }

            value = GetValue<decimal?>("P030");
            if (value.HasValue)
            {
                positions.P_30 = value.Value;
            }
            positions.P_30Specified = value.HasValue;

            value = GetValue<decimal?>("P031");
            if (value.HasValue)
            {
                positions.P_31 = value.Value;
            }
            positions.P_31Specified = value.HasValue;

            value = GetValue<decimal?>("P032");
            if (value.HasValue)
            {
                positions.P_32 = value.Value;
            }
            positions.P_32Specified = value.HasValue;

            value = GetValue<decimal?>("P033");
            if (value.HasValue)
            {
                positions.P_33 = value.Value;
            }
            positions.P_33Specified = value.HasValue;

            value = GetValue<decimal?>("P034");
            if (value.HasValue)
            {
                positions.P_34 = ((int)value.Value).ToString();
            }

            value = GetValue<decimal?>("P035");
            if (value.HasValue)
            {
                positions.P_35 = value.Value;
            }
            positions.P_35Specified = value.HasValue;

            value = GetValue<decimal?>("P036");
            if (value.HasValue)
            {
                positions.P_36 = value.Value;
            }
            positions.P_36Specified = value.HasValue;

            value = GetValue<decimal?>("P037");
            if (value.HasValue)
            {
                positions.P_37 = value.Value;
            }
            positions.P_37Specified = value.HasValue;

            value = GetValue<decimal?>("P038");
            if (value.HasValue)
            {
                positions.P_38 = ((int)value.Value).ToString();
            }

            value = GetValue<decimal?>("P039");
            if (value.HasValue)
            {
                positions.P_39 = value.Value;
            }
            positions.P_39Specified = value.HasValue;

            value = GetValue<decimal?>("P040");
            if (value.HasValue)
            {
                positions.P_40 = value.Value;
            }
            positions.P_40Specified = value.HasValue;

            value = GetValue<decimal?>("P041");
            if (value.HasValue)
            {
                positions.P_41 = ((int)value.Value).ToString();
            }

            value = GetValue<decimal?>("P042");
            if (value.HasValue)
            {
                positions.P_42 = value.Value;
            }
            positions.P_42Specified = value.HasValue;

            value = GetValue<decimal?>("P043");
            if (value.HasValue)
            {
                positions.P_43 = value.Value;
            }
            positions.P_43Specified = value.HasValue;

            value = GetValue<decimal?>("P044");
            if (value.HasValue)
            {
                positions.P_44 = ((int)value.Value).ToString();
            }

            value = GetValue<decimal?>("P045");
            if (value.HasValue)
            {
                positions.P_45 = value.Value;
            }
            positions.P_45Specified = value.HasValue;

            value = GetValue<decimal?>("P046");
            if (value.HasValue)
            {
                positions.P_46 = value.Value;
            }
            positions.P_46Specified = value.HasValue;

            value = GetValue<decimal?>("P047");
            if (value.HasValue)
            {
                positions.P_47 = value.Value;
            }
            positions.P_47Specified = value.HasValue;

            value = GetValue<decimal?>("P048");
            if (value.HasValue)
            {
                positions.P_48 = ((int)value.Value).ToString();
            }

            value = GetValue<decimal?>("P049");
            if (value.HasValue)
            {
                positions.P_49 = value.Value;
            }
            positions.P_49Specified = value.HasValue;

            value = GetValue<decimal?>("P050");
            if (value.HasValue)
            {
                positions.P_50 = value.Value;
            }
            positions.P_50Specified = value.HasValue;

            value = GetValue<decimal?>("P051");
            if (value.HasValue)
            {
                positions.P_51 = value.Value;
            }
            positions.P_51Specified = value.HasValue;

            value = GetValue<decimal?>("P052");
            if (value.HasValue)
            {
                positions.P_52 = ((int)value.Value).ToString();
            }

            value = GetValue<decimal?>("P053");
            if (value.HasValue)
            {
                positions.P_53 = value.Value;
            }
            positions.P_53Specified = value.HasValue;

            value = GetValue<decimal?>("P054");
            if (value.HasValue)
            {
                positions.P_54 = value.Value;
            }
            positions.P_54Specified = value.HasValue;

            value = GetValue<decimal?>("P055");
            if (value.HasValue)
            {
                positions.P_55 = ((int)value.Value).ToString();
            }

            value = GetValue<decimal?>("P056");
            if (value.HasValue)
            {
                positions.P_56 = value.Value;
            }
            positions.P_56Specified = value.HasValue;

            value = GetValue<decimal?>("P057");
            if (value.HasValue)
            {
                positions.P_57 = value.Value;
            }
            positions.P_57Specified = value.HasValue;

            value = GetValue<decimal?>("P058");
            if (value.HasValue)
            {
                positions.P_58 = value.Value;
            }
            positions.P_58Specified = value.HasValue;

            value = GetValue<decimal?>("P059");
            if (value.HasValue)
            {
                positions.P_59 = value.Value;
            }
            positions.P_59Specified = value.HasValue;

            value = GetValue<decimal?>("P060");
            if (value.HasValue)
            {
                positions.P_60 = value.Value;
            }
            positions.P_60Specified = value.HasValue;

            value = GetValue<decimal?>("P061");
            if (value.HasValue)
            {
                positions.P_61 = ((int)value.Value).ToString();
            }

            value = GetValue<decimal?>("P062");
            if (value.HasValue)
            {
                positions.P_62 = value.Value;
            }
            positions.P_62Specified = value.HasValue;

            value = GetValue<decimal?>("P063");
            if (value.HasValue)
            {
                positions.P_63 = value.Value;
            }
            positions.P_63Specified = value.HasValue;

            value = GetValue<decimal?>("P064");
            if (value.HasValue)
            {
                positions.P_64 = value.Value;
            }
            positions.P_64Specified = value.HasValue;

            value = GetValue<decimal?>("P065");
            if (value.HasValue)
            {
                positions.P_65 = ((int)value.Value).ToString();
            }

            value = GetValue<decimal?>("P066");
            if (value.HasValue)
            {
                positions.P_66 = value.Value;
            }
            positions.P_66Specified = value.HasValue;

            value = GetValue<decimal?>("P067");
            if (value.HasValue)
            {
                positions.P_67 = value.Value;
            }
            positions.P_67Specified = value.HasValue;

            value = GetValue<decimal?>("P068");
            if (value.HasValue)
            {
                positions.P_68 = value.Value;
            }
            positions.P_68Specified = value.HasValue;

            value = GetValue<decimal?>("P069");
            if (value.HasValue)
            {
                positions.P_69 = value.Value;
            }
            positions.P_69Specified = value.HasValue;

            value = GetValue<decimal?>("P070");
            if (value.HasValue)
            {
                positions.P_70 = value.Value;
            }
            positions.P_70Specified = value.HasValue;

            value = GetValue<decimal?>("P071");
            if (value.HasValue)
            {
                positions.P_71 = value.Value;
            }
            positions.P_71Specified = value.HasValue;

            // P_72 is the only position here without a flag. It defaults to 2, and Construct adds
            // the PITR attachment only when it is 1. A number outside -128..127 makes
            // Convert.ToSByte throw OverflowException, and nothing in this method catches it.
            positions.P_72 = Convert.ToSByte(GetValue<int>("P072", 2));

            return positions;
        }

        /// <summary>
        /// Builds a Polish address from keys P011 to P019. Ulica and NrLokalu are requested without
        /// a default; the other fields use an empty-string default.
        /// </summary>
        private TAdresPolski AdresPolski()
        {
            return new TAdresPolski()
            {
                Wojewodztwo = GetValue<String>("P011", ""),
                Powiat = GetValue<String>("P012", ""),
                Gmina = GetValue<String>("P013", ""),
                Ulica = GetValue<String>("P014"),
                NrDomu = GetValue<String>("P015", ""),
                NrLokalu = GetValue<String>("P016"),
                Miejscowosc = GetValue<String>("P017", ""),
                KodPocztowy = GetValue<String>("P018", ""),
                Poczta = GetValue<String>("P019", "")
            };
        }

        /// <summary>
        /// Builds a foreign address with its country code from P010 and its street data from P014
        /// to P018; only Miejscowosc has an empty-string default.
        /// </summary>
        private TAdresZagraniczny AdresZagraniczny()
        {
            var krajeZamieszkania = new TAdresZagraniczny();

            // Requested without a default, so a missing key reaches Enum.Parse as whatever the
            // converter returns for null.
            var kodKraju = this.GetValue<String>("P010");
            try
            {
                // Enum.Parse throws on a null, empty or unknown code, and the catch leaves
                // KodKraju at its default value.
                krajeZamieszkania.KodKraju = (TKodKraju) Enum.Parse(typeof (TKodKraju), kodKraju);
            }
            catch
            { }
            krajeZamieszkania.Ulica = this.GetValue<String>("P014");
            krajeZamieszkania.NrDomu = this.GetValue<String>("P015");
            krajeZamieszkania.NrLokalu = this.GetValue<String>("P016");
            krajeZamieszkania.Miejscowosc = this.GetValue<String>("P017", "");
            krajeZamieszkania.KodPocztowy = this.GetValue<String>("P018");

            return krajeZamieszkania;
        }

        /// <summary>
        /// Taxpayer Polish address. Every field comes from P015 to P023 without defaults, so
        /// missing keys are passed to the converter as null.
        /// </summary>
        private TAdresPolski AdresPolskiPodatnik()
        {
            return new TAdresPolski()
            {
                Wojewodztwo = GetValue<String>("P015"),
                Powiat = GetValue<String>("P016"),
                Gmina = GetValue<String>("P017"),
                Ulica = GetValue<String>("P018"),
                NrDomu = GetValue<String>("P019"),
                NrLokalu = GetValue<String>("P020"),
                Miejscowosc = GetValue<String>("P021"),
                KodPocztowy = GetValue<String>("P022"),
                Poczta = GetValue<String>("P023")
            };
        }

        /// <summary>
        /// Taxpayer foreign address, chosen by Podmiot2 when P014 does not look Polish.
        /// </summary>
        private TAdresZagraniczny AdresZagranicznyPodatnik()
        {
            var krajeZamieszkania = new TAdresZagraniczny();

            // Reads the same key that Podmiot2 tested, so the text that failed the Polish test is
            // parsed here as the country code.
            var kodKraju = this.GetValue<String>("P014");
            try
            {
                // Matching is case-sensitive against TKodKraju member names, so DE parses only if
                // such a member exists. Failures leave KodKraju at its default.
                krajeZamieszkania.KodKraju = (TKodKraju) Enum.Parse(typeof (TKodKraju), kodKraju);
            }
            catch
            { }
            // These keys are the same ones AdresPolskiPodatnik uses, so switching the address kind
            // does not change where street, number, locality and postal code are read from.
            krajeZamieszkania.Ulica = this.GetValue<String>("P018");
            krajeZamieszkania.NrDomu = this.GetValue<String>("P019");
            krajeZamieszkania.NrLokalu = this.GetValue<String>("P020");
            krajeZamieszkania.Miejscowosc = this.GetValue<String>("P021");
            krajeZamieszkania.KodPocztowy = this.GetValue<String>("P022");

            return krajeZamieszkania;
        }

        /// <summary>
        /// Natural-person identifier for the first subject, used when P007 is 2. DataUrodzenia is
        /// requested as DateTime without a default.
        /// </summary>
        private TIdentyfikatorOsobyFizycznej2 IdentyfikatorOsobyFizycznej()
        {
            return new TIdentyfikatorOsobyFizycznej2()
            {
                NIP = GetValue<String>("P001"),
                Nazwisko = GetValue<String>("P009_1"),
                ImiePierwsze = GetValue<String>("P009_2"),
                DataUrodzenia = GetValue<DateTime>("P009_3")
            };
        }

        /// <summary>
        /// Taxpayer identifier. P010 goes into a choice element whose kind depends on the length of
        /// the string.
        /// </summary>
        private TIdentyfikatorOsobyFizycznej1 IdentyfikatorOsobyFizycznejPodatnik()
        {
            var identyfikatorOsobyFizycznej = new TIdentyfikatorOsobyFizycznej1();

            // When the converter returns null for P010, the block below is skipped and both
            // ItemElementName and Item keep their defaults.
            var pesel = this.GetValue<String>("P010");
            if (pesel != null)
            {
                // Exactly 11 characters marks the value as PESEL, and any other length, such as
                // 10, marks it as NIP. The text is stored unchanged, so separators count toward
                // the length: a 13-character value with hyphens is treated as NIP.
                if (pesel.Length == 11) identyfikatorOsobyFizycznej.ItemElementName = ItemChoiceType.PESEL;
                else identyfikatorOsobyFizycznej.ItemElementName = ItemChoiceType.NIP;
                identyfikatorOsobyFizycznej.Item = pesel;
            }

            // Names are copied as returned by the converter, with no trimming or case change.
            identyfikatorOsobyFizycznej.Nazwisko = GetValue<String>("P011");
            identyfikatorOsobyFizycznej.ImiePierwsze = GetValue<String>("P012");
            // Requested without a default, so what a missing or malformed date becomes is decided
            // by the converter.
            identyfikatorOsobyFizycznej.DataUrodzenia = GetValue<DateTime>("P013");

            return identyfikatorOsobyFizycznej;
        }

        /// <summary>
        /// Non-natural-person identifier for the first subject, used when P007 is 1 or absent.
        /// </summary>
        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            var identyfikatorOsobyNiefizycznej = new TIdentyfikatorOsobyNiefizycznej();

            identyfikatorOsobyNiefizycznej.NIP = GetValue<String>("P001");
            identyfikatorOsobyNiefizycznej.PelnaNazwa = GetValue<String>("P008");
            // A non-empty P008_1 replaces the name read from P008, so P008_1 wins when both are
            // present; an empty P008_1 keeps P008.
            var companyName = this.GetValue<String>("P008_1");
            if (!String.IsNullOrEmpty(companyName))
            {
                identyfikatorOsobyNiefizycznej.PelnaNazwa = companyName;
            }
            // The value is passed on even when it is null or empty; only the hyphen removal is
            // skipped in those cases.
            var regon = this.GetValue<String>("P008_2");
            if (!String.IsNullOrEmpty(regon))
            {
                // Hyphens are stripped, so 123-456-789 becomes 123456789. Other characters, such
                // as spaces, are kept.
                regon = regon.Replace("-", "");
            }
            identyfikatorOsobyNiefizycznej.REGON = regon;

            return identyfikatorOsobyNiefizycznej;
        }

        /// <summary>
        /// Builds the filing-purpose element that Construct reads to decide on the ORDZU
        /// attachment.
        /// </summary>
        private TNaglowekCelZlozenia CelZlozenia()
        {
            var celZlozenia = new TNaglowekCelZlozenia();
            // Read as int first; the narrowing to sbyte happens inside the try below.
            var value = this.GetValue<int>("P006", 1);
            try
            {
                // A value outside the sbyte range, such as 300, throws OverflowException. The
                // catch then leaves Value at its default, which is not 2, so no ORDZU attachment
                // is added.
                celZlozenia.Value = Convert.ToSByte(value);
            }
            catch 
            { }
            return celZlozenia;
        }

        /// <summary>
        /// Returns a new form-code element; no input field is read.
        /// </summary>
        private TNaglowekKodFormularza KodFormularza()
        {
            return new TNaglowekKodFormularza();
        }

        /// <summary>
        /// Builds the attachment added when the filing purpose is 2. Its only input is PZ1013,
        /// which is stored as text in P_13.
        /// </summary>
        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            var zalacznik = new Zalacznik_ORDZU();
            zalacznik.Naglowek = NaglowekORDZU();
            zalacznik.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
            zalacznik.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();
            // Read as raw text with no default, so a missing key leaves P_13.Value as whatever the
            // converter returns for null.
            zalacznik.PozycjeSzczegolowe.P_13.Value = GetValue<string>("PZ1013");
            return zalacznik;
        }

        /// <summary>
        /// Fixed attachment header: a new form-code element and variant 2.
        /// </summary>
        private TNaglowek_ORDZU NaglowekORDZU()
        {
            return new TNaglowek_ORDZU()
            {
                KodFormularza = new TNaglowek_ORDZUKodFormularza(),
                WariantFormularza = 2
            };
        }

        /// <summary>
        /// Builds the attachment added when P_72 is 1. The header and positions are built
        /// independently, and SumUpFieldsZalacznikPITR fills the derived positions later.
        /// </summary>
        private Zalacznik_PITR WypelnijPITR()
        {
            return new Zalacznik_PITR()
            {
                Naglowek = NaglowekPITR(),
                PozycjeSzczegolowe = PozycjeSzczegolowePITR()
            };
        }

        /// <summary>
        /// Fixed attachment header: a new form-code element and variant 17.
        /// </summary>
        private TNaglowek_PITR NaglowekPITR()
        {
            return new TNaglowek_PITR()
            {
                KodFormularza = new TNaglowek_PITRKodFormularza(),
                WariantFormularza = 17
            };
        }

        /// <summary>
        /// Copies PZ2012 to PZ2060 into P_12 to P_60 with the same value-and-flag pairing as the
        /// main positions. The key number minus 2000 gives the position, so PZ2031 maps to P_31.
        /// </summary>
        private Zalacznik_PITRPozycjeSzczegolowe PozycjeSzczegolowePITR()
        {
            decimal? value;
            var positions = new Zalacznik_PITRPozycjeSzczegolowe();

            // Inputs and derived positions are copied alike. For example, P_15 is taken from
            // PZ2015 here and may be replaced by SumUpFieldsZalacznikPITR.
            value = GetValue<decimal?>("PZ2012");
            if (value.HasValue)
            {
                positions.P_12 = value.Value;
            }
            positions.P_12Specified = value.HasValue;

            value = GetValue<decimal?>("PZ2013");
            if (value.HasValue)
            {
                positions.P_13 = value.Value;
            }
            positions.P_13Specified = value.HasValue;

            value = GetValue<decimal?>("PZ2014");
            if (value.HasValue)
            {
                positions.P_14 = value.Value;
            }
            positions.P_14Specified = value.HasValue;

            value = GetValue<decimal?>("PZ2015");
            if (value.HasValue)
            {
                positions.P_15 = value.Value;
            }
            positions.P_15Specified = value.HasValue;

            value = GetValue<decimal?>("PZ2016");
            if (value.HasValue)
            {
                positions.P_16 = value.Value;
            }
            positions.P_16Specified = value.HasValue;

            value = GetValue<decimal?>("PZ2017");
            if (value.HasValue)
            {
                positions.P_17 = value.Value;
            }
            positions.P_17Specified = value.HasValue;

            value = GetValue<decimal?>("PZ2018");
            if (value.HasValue)
            {
                positions.P_18 = value.Value;
            }
            positions.P_18Specified = value.HasValue;

            value = GetValue<decimal?>("PZ2019");
            if (value.HasValue)
            {
                positions.P_19 = value.Value;
            }
            positions.P_19Specified = value.HasValue;

            value = GetValue<decimal?>("PZ2020");
            if (value.HasValue)
            {
                positions.P_20 = value.Value;
            }
            positions.P_20Specified = value.HasValue;

            value = GetValue<decimal?>("PZ2021");
            if (value.HasValue)
            {
                positions.P_21 = value.Value;
            }
            positions.P_21Specified = value.HasValue;

            value = GetValue<decimal?>("PZ2022");
            if (value.HasValue)
            {
                positions.P_22 = value.Value;
            }
            positions.P_22Specified = value.HasValue;

            value = GetValue<decimal?>("PZ2023");
            if (value.HasValue)
            {
                positions.P_23 = value.Value;
            }
            positions.P_23Specified = value.HasValue;

            value = GetValue<decimal?>("PZ2024");
            if (value.HasValue)
            {
                positions.P_24 = value.Value;
            }
            positions.P_24Specified = value.HasValue;

            value = GetValue<decimal?>("PZ2025");
            if (value.HasValue)
            {
                positions.P_25 = value.Value;
            }
            positions.P_25Specified = value.HasValue;

            value = GetValue<decimal?>("PZ2026");
            if (value.HasValue)
            {
                positions.P_26 = value.Value;
            }
            positions.P_26Specified = value.HasValue;

            value = GetValue<decimal?>("PZ2027");
            if (value.HasValue)
            {
                positions.P_27 = value.Value;
            }
            positions.P_27Specified = value.HasValue;

            value = GetValue<decimal?>("PZ2028");
            if (value.HasValue)
            {
                positions.P_28 = value.Value;
            }
            positions.P_28Specified = value.HasValue;

            value = GetValue<decimal?>("PZ2029");
            if (value.HasValue)
            {
                positions.P_29 = value.Value;
            }
            positions.P_29Specified = value.HasValue;

            value = GetValue<decimal?>("PZ2030");
            if (value.HasValue)
            {
                positions.P_30 = value.Value;
            }
            positions.P_30Specified = value.HasValue;

            value = GetValue<decimal?>("PZ2031");
            if (value.HasValue)
            {
                positions.P_31 = value.Value;
            }
            positions.P_31Specified = value.HasValue;

            value = GetValue<decimal?>("PZ2032");
            if (value.HasValue)
            {
                positions.P_32 = value.Value;
            }
            positions.P_32Specified = value.HasValue;

            value = GetValue<decimal?>("PZ2033");
            if (value.HasValue)
            {
                positions.P_33 = value.Value;
            }
            positions.P_33Specified = value.HasValue;

            value = GetValue<decimal?>("PZ2034");
            if (value.HasValue)
            {
                positions.P_34 = value.Value;
            }
            positions.P_34Specified = value.HasValue;

            value = GetValue<decimal?>("PZ2035");
            if (value.HasValue)
            {
                positions.P_35 = value.Value;
            }
            positions.P_35Specified = value.HasValue;

            value = GetValue<decimal?>("PZ2036");
            if (value.HasValue)
            {
                positions.P_36 = value.Value;
            }
            positions.P_36Specified = value.HasValue;

            value = GetValue<decimal?>("PZ2037");
            if (value.HasValue)
            {
                positions.P_37 = value.Value;
            }
            positions.P_37Specified = value.HasValue;

            value = GetValue<decimal?>("PZ2038");
            if (value.HasValue)
            {
                positions.P_38 = value.Value;
            }
            positions.P_38Specified = value.HasValue;

            value = GetValue<decimal?>("PZ2039");
            if (value.HasValue)
            {
                positions.P_39 = value.Value;
            }
            positions.P_39Specified = value.HasValue;

            value = GetValue<decimal?>("PZ2040");
            if (value.HasValue)
            {
                positions.P_40 = value.Value;
            }
            positions.P_40Specified = value.HasValue;

            value = GetValue<decimal?>("PZ2041");
            if (value.HasValue)
            {
                positions.P_41 = value.Value;
            }
            positions.P_41Specified = value.HasValue;

            value = GetValue<decimal?>("PZ2042");
            if (value.HasValue)
            {
                positions.P_42 = value.Value;
            }
            positions.P_42Specified = value.HasValue;

            value = GetValue<decimal?>("PZ2043");
            if (value.HasValue)
            {
                positions.P_43 = value.Value;
            }
            positions.P_43Specified = value.HasValue;

            value = GetValue<decimal?>("PZ2044");
            if (value.HasValue)
            {
                positions.P_44 = value.Value;
            }
            positions.P_44Specified = value.HasValue;

            value = GetValue<decimal?>("PZ2045");
            if (value.HasValue)
            {
                positions.P_45 = value.Value;
            }
            positions.P_45Specified = value.HasValue;

            value = GetValue<decimal?>("PZ2046");
            if (value.HasValue)
            {
                positions.P_46 = value.Value;
            }
            positions.P_46Specified = value.HasValue;

            value = GetValue<decimal?>("PZ2047");
            if (value.HasValue)
            {
                positions.P_47 = value.Value;
            }
            positions.P_47Specified = value.HasValue;

            value = GetValue<decimal?>("PZ2048");
            if (value.HasValue)
            {
                positions.P_48 = value.Value;
            }
            positions.P_48Specified = value.HasValue;

            value = GetValue<decimal?>("PZ2049");
            if (value.HasValue)
            {
                positions.P_49 = value.Value;
            }
            positions.P_49Specified = value.HasValue;

            value = GetValue<decimal?>("PZ2050");
            if (value.HasValue)
            {
                positions.P_50 = value.Value;
            }
            positions.P_50Specified = value.HasValue;

            value = GetValue<decimal?>("PZ2051");
            if (value.HasValue)
            {
                positions.P_51 = value.Value;
            }
            positions.P_51Specified = value.HasValue;

            value = GetValue<decimal?>("PZ2052");
            if (value.HasValue)
            {
                positions.P_52 = value.Value;
            }
            positions.P_52Specified = value.HasValue;

            value = GetValue<decimal?>("PZ2053");
            if (value.HasValue)
            {
                positions.P_53 = value.Value;
            }
            positions.P_53Specified = value.HasValue;

            value = GetValue<decimal?>("PZ2054");
            if (value.HasValue)
            {
                positions.P_54 = value.Value;
            }
            positions.P_54Specified = value.HasValue;

            value = GetValue<decimal?>("PZ2055");
            if (value.HasValue)
            {
                positions.P_55 = value.Value;
            }
            positions.P_55Specified = value.HasValue;

            value = GetValue<decimal?>("PZ2056");
            if (value.HasValue)
            {
                positions.P_56 = value.Value;
            }
            positions.P_56Specified = value.HasValue;

            value = GetValue<decimal?>("PZ2057");
            if (value.HasValue)
            {
                positions.P_57 = value.Value;
            }
            positions.P_57Specified = value.HasValue;

            value = GetValue<decimal?>("PZ2058");
            if (value.HasValue)
            {
                positions.P_58 = value.Value;
            }
            positions.P_58Specified = value.HasValue;

            value = GetValue<decimal?>("PZ2059");
            if (value.HasValue)
            {
                positions.P_59 = value.Value;
            }
            positions.P_59Specified = value.HasValue;

            // P_60 alone has no flag. It is set to 0 when PZ2060 is absent, and in Construct it is
            // overwritten anyway by the total from SumUpFieldsZalacznikPITR.
            value = GetValue<decimal?>("PZ2060");
            if (value.HasValue)
            {
                positions.P_60 = value.Value;
            } else {
                positions.P_60 = 0m;
            }
            return positions;
        }

        /// <summary>
        /// Derives the totals of the main part from their inputs, then the totals of the PITR
        /// attachment. A total is written only when at least one of its inputs is flagged;
        /// otherwise any value read for it from input is kept. Absent inputs count as 0.
        /// </summary>
        private void SumUpFields(Deklaracja declaration)
        {
            var pozycjeSzczegolowe = declaration.PozycjeSzczegolowe;

            // A declaration read from XML may lack this section; the main totals are then skipped,
            // but the attachment is still processed.
            if (pozycjeSzczegolowe != null)
            {

                // Unflagged positions become null, so the conditions below can tell a missing
                // value from an explicit 0.
                decimal? p25 = pozycjeSzczegolowe.P_25Specified ? (decimal?)pozycjeSzczegolowe.P_25 : null;
                decimal? p26 = pozycjeSzczegolowe.P_26Specified ? (decimal?)pozycjeSzczegolowe.P_26 : null;
                decimal? p30 = pozycjeSzczegolowe.P_30Specified ? (decimal?)pozycjeSzczegolowe.P_30 : null;
                decimal? p31 = pozycjeSzczegolowe.P_31Specified ? (decimal?)pozycjeSzczegolowe.P_31 : null;
                decimal? p32 = pozycjeSzczegolowe.P_32Specified ? (decimal?)pozycjeSzczegolowe.P_32 : null;
                decimal? p35 = pozycjeSzczegolowe.P_35Specified ? (decimal?)pozycjeSzczegolowe.P_35 : null;
                decimal? p39 = pozycjeSzczegolowe.P_39Specified ? (decimal?)pozycjeSzczegolowe.P_39 : null;
                decimal? p42 = pozycjeSzczegolowe.P_42Specified ? (decimal?)pozycjeSzczegolowe.P_42 : null;
                decimal? p45 = pozycjeSzczegolowe.P_45Specified ? (decimal?)pozycjeSzczegolowe.P_45 : null;
                decimal? p46 = pozycjeSzczegolowe.P_46Specified ? (decimal?)pozycjeSzczegolowe.P_46 : null;
                decimal? p49 = pozycjeSzczegolowe.P_49Specified ? (decimal?)pozycjeSzczegolowe.P_49 : null;
                decimal? p50 = pozycjeSzczegolowe.P_50Specified ? (decimal?)pozycjeSzczegolowe.P_50 : null;
                decimal? p53 = pozycjeSzczegolowe.P_53Specified ? (decimal?)pozycjeSzczegolowe.P_53 : null;
                decimal? p56 = pozycjeSzczegolowe.P_56Specified ? (decimal?)pozycjeSzczegolowe.P_56 : null;
                decimal? p57 = pozycjeSzczegolowe.P_57Specified ? (decimal?)pozycjeSzczegolowe.P_57 : null;
                decimal? p58 = pozycjeSzczegolowe.P_58Specified ? (decimal?)pozycjeSzczegolowe.P_58 : null;
                decimal? p59 = pozycjeSzczegolowe.P_59Specified ? (decimal?)pozycjeSzczegolowe.P_59 : null;
                decimal? p62 = pozycjeSzczegolowe.P_62Specified ? (decimal?)pozycjeSzczegolowe.P_62 : null;
                
                // P_27 is recomputed when any of P_25, P_26, P_30 or P_31 is flagged.
                if(p25 != null || p26 != null || p30 != null || p31 != null){
                    pozycjeSzczegolowe.P_27Specified = true;
                    // Example: P_25 = 1000, P_30 = 200, P_26 = 300 and P_31 = 50 give 1000 + 200 −
                    // 300 − 50 = 850. With only P_26 = 300, the result is −300.
                    pozycjeSzczegolowe.P_27 = (p25 ?? 0m) + (p30 ?? 0m) - (p26 ?? 0m) - (p31 ?? 0m);
                }
                // Four one-to-one copies follow: P_32 to P_33, P_35 to P_36, P_39 to P_40 and P_42
                // to P_43. Each replaces the input value of its target whenever the source is
                // flagged.
                if (p32 != null)
                {
                    pozycjeSzczegolowe.P_33Specified = true;
                    pozycjeSzczegolowe.P_33 = p32.Value;
                }
                if (p35 != null)
                {
                    pozycjeSzczegolowe.P_36Specified = true;
                    pozycjeSzczegolowe.P_36 = p35.Value;
                }
                if (p39 != null)
                {
                    pozycjeSzczegolowe.P_40Specified = true;
                    pozycjeSzczegolowe.P_40 = p39.Value;
                }
                if (p42 != null)
                {
                    pozycjeSzczegolowe.P_43Specified = true;
                    pozycjeSzczegolowe.P_43 = p42.Value;
                }
                // Two-input differences: P_47 = P_45 − P_46, and below it P_51 = P_49 − P_50. For
                // example, P_45 = 500 with no P_46 gives 500.
                if (p45 != null || p46 != null)
                {
                    pozycjeSzczegolowe.P_47Specified = true;
                    pozycjeSzczegolowe.P_47 = (p45 ?? 0m) - (p46 ?? 0m);
                }
                if (p49 != null || p50 != null)
                {
                    pozycjeSzczegolowe.P_51Specified = true;
                    pozycjeSzczegolowe.P_51 = (p49 ?? 0m) - (p50 ?? 0m);
                }
                // P_54 adds P_56 to P_53 and subtracts P_57, so 100, 20 and 5 give 115.
                if (p53 != null || p56 != null || p57 != null)
                {
                    pozycjeSzczegolowe.P_54Specified = true;
                    pozycjeSzczegolowe.P_54 = (p53 ?? 0m) + (p56 ?? 0m) - (p57 ?? 0m);
                }
                // P_60 = P_58 − P_59. For example, P_59 = 40 alone gives −40.
                if (p58 != null || p59 != null)
                {
                    pozycjeSzczegolowe.P_60Specified = true;
                    pozycjeSzczegolowe.P_60 = (p58 ?? 0m) - (p59 ?? 0m);
                }
                // The last one-to-one copy, from P_62 to P_63.
                if (p62 != null)
                {
                    pozycjeSzczegolowe.P_63Specified = true;
                    pozycjeSzczegolowe.P_63 = p62.Value;
                }              
            }
            // Runs even when the main positions are null, because the attachment is checked
            // separately.
            SumUpFieldsZalacznikPITR(declaration);

        }

        /// <summary>
        /// Fills the PITR attachment totals. There are twelve groups of three inputs, each giving
        /// the first minus the second minus the third, and P_60 becomes the sum of the groups that
        /// had any input.
        /// </summary>
        private void SumUpFieldsZalacznikPITR(Deklaracja declaration)
        {
            // In Construct the attachment exists only when P_72 was 1. From
            // SumUpFields(XmlDocument), it depends on what the XML contains.
            var zalacznikPITR = declaration.Zalaczniki != null ? declaration.Zalaczniki.Zalacznik_PITR : null;
            if (zalacznikPITR != null)
            {
                var pozycjeSzczegolowePITR = zalacznikPITR.PozycjeSzczegolowe;
                // The positions may be null when the attachment was read from XML without that
                // section.
                if (pozycjeSzczegolowePITR != null)
                {
                    // The same null-for-unflagged conversion as in the main part. The derived
                    // positions P_15, P_19 and so on are not read as inputs.
                    decimal? p12 = pozycjeSzczegolowePITR.P_12Specified ? (decimal?)pozycjeSzczegolowePITR.P_12 : null;
                    decimal? p13 = pozycjeSzczegolowePITR.P_13Specified ? (decimal?)pozycjeSzczegolowePITR.P_13 : null;
                    decimal? p14 = pozycjeSzczegolowePITR.P_14Specified ? (decimal?)pozycjeSzczegolowePITR.P_14 : null;
                    decimal? p16 = pozycjeSzczegolowePITR.P_16Specified ? (decimal?)pozycjeSzczegolowePITR.P_16 : null;
                    decimal? p17 = pozycjeSzczegolowePITR.P_17Specified ? (decimal?)pozycjeSzczegolowePITR.P_17 : null;
                    decimal? p18 = pozycjeSzczegolowePITR.P_18Specified ? (decimal?)pozycjeSzczegolowePITR.P_18 : null;
                    decimal? p20 = pozycjeSzczegolowePITR.P_20Specified ? (decimal?)pozycjeSzczegolowePITR.P_20 : null;
                    decimal? p21 = pozycjeSzczegolowePITR.P_21Specified ? (decimal?)pozycjeSzczegolowePITR.P_21 : null;
                    decimal? p22 = pozycjeSzczegolowePITR.P_22Specified ? (decimal?)pozycjeSzczegolowePITR.P_22 : null;
                    decimal? p24 = pozycjeSzczegolowePITR.P_24Specified ? (decimal?)pozycjeSzczegolowePITR.P_24 : null;
                    decimal? p25 = pozycjeSzczegolowePITR.P_25Specified ? (decimal?)pozycjeSzczegolowePITR.P_25 : null;
                    decimal? p26 = pozycjeSzczegolowePITR.P_26Specified ? (decimal?)pozycjeSzczegolowePITR.P_26 : null;
                    decimal? p28 = pozycjeSzczegolowePITR.P_28Specified ? (decimal?)pozycjeSzczegolowePITR.P_28 : null;
                    decimal? p29 = pozycjeSzczegolowePITR.P_29Specified ? (decimal?)pozycjeSzczegolowePITR.P_29 : null;
                    decimal? p30 = pozycjeSzczegolowePITR.P_30Specified ? (decimal?)pozycjeSzczegolowePITR.P_30 : null;
                    decimal? p32 = pozycjeSzczegolowePITR.P_32Specified ? (decimal?)pozycjeSzczegolowePITR.P_32 : null;
                    decimal? p33 = pozycjeSzczegolowePITR.P_33Specified ? (decimal?)pozycjeSzczegolowePITR.P_33 : null;
                    decimal? p34 = pozycjeSzczegolowePITR.P_34Specified ? (decimal?)pozycjeSzczegolowePITR.P_34 : null;
                    decimal? p36 = pozycjeSzczegolowePITR.P_36Specified ? (decimal?)pozycjeSzczegolowePITR.P_36 : null;
                    decimal? p37 = pozycjeSzczegolowePITR.P_37Specified ? (decimal?)pozycjeSzczegolowePITR.P_37 : null;
                    decimal? p38 = pozycjeSzczegolowePITR.P_38Specified ? (decimal?)pozycjeSzczegolowePITR.P_38 : null;
                    decimal? p40 = pozycjeSzczegolowePITR.P_40Specified ? (decimal?)pozycjeSzczegolowePITR.P_40 : null;
                    decimal? p41 = pozycjeSzczegolowePITR.P_41Specified ? (decimal?)pozycjeSzczegolowePITR.P_41 : null;
                    decimal? p42 = pozycjeSzczegolowePITR.P_42Specified ? (decimal?)pozycjeSzczegolowePITR.P_42 : null;
                    decimal? p44 = pozycjeSzczegolowePITR.P_44Specified ? (decimal?)pozycjeSzczegolowePITR.P_44 : null;
                    decimal? p45 = pozycjeSzczegolowePITR.P_45Specified ? (decimal?)pozycjeSzczegolowePITR.P_45 : null;
                    decimal? p46 = pozycjeSzczegolowePITR.P_46Specified ? (decimal?)pozycjeSzczegolowePITR.P_46 : null;
                    decimal? p48 = pozycjeSzczegolowePITR.P_48Specified ? (decimal?)pozycjeSzczegolowePITR.P_48 : null;
                    decimal? p49 = pozycjeSzczegolowePITR.P_49Specified ? (decimal?)pozycjeSzczegolowePITR.P_49 : null;
                    decimal? p50 = pozycjeSzczegolowePITR.P_50Specified ? (decimal?)pozycjeSzczegolowePITR.P_50 : null;
                    decimal? p52 = pozycjeSzczegolowePITR.P_52Specified ? (decimal?)pozycjeSzczegolowePITR.P_52 : null;
                    decimal? p53 = pozycjeSzczegolowePITR.P_53Specified ? (decimal?)pozycjeSzczegolowePITR.P_53 : null;
                    decimal? p54 = pozycjeSzczegolowePITR.P_54Specified ? (decimal?)pozycjeSzczegolowePITR.P_54 : null;
                    decimal? p56 = pozycjeSzczegolowePITR.P_56Specified ? (decimal?)pozycjeSzczegolowePITR.P_56 : null;
                    decimal? p57 = pozycjeSzczegolowePITR.P_57Specified ? (decimal?)pozycjeSzczegolowePITR.P_57 : null;
                    decimal? p58 = pozycjeSzczegolowePITR.P_58Specified ? (decimal?)pozycjeSzczegolowePITR.P_58 : null;
                    // Running total for P_60. Groups with no flagged input add nothing.
                    decimal value = 0m;
                    // Each group is written only when at least one of its three inputs is flagged,
                    // so an untouched group keeps its input value and flag.
                    if (p12 != null || p13 != null || p14 != null)
                    {
                        pozycjeSzczegolowePITR.P_15Specified = true;
                        // Example: P_12 = 900, P_13 = 100 and no P_14 give P_15 = 800.
                        pozycjeSzczegolowePITR.P_15 = (p12 ?? 0m) - (p13 ?? 0m) - (p14 ?? 0m);
                        // The freshly computed result is added, not the value that was read from
                        // input.
                        value += pozycjeSzczegolowePITR.P_15;
                    }
                    if(p16 != null || p17 != null || p18 != null)
                    {
                        pozycjeSzczegolowePITR.P_19Specified = true;
                        pozycjeSzczegolowePITR.P_19 = (p16 ?? 0m) - (p17 ?? 0m) - (p18 ?? 0m);
                        value += pozycjeSzczegolowePITR.P_19;
                    }
                    if (p20 != null || p21 != null || p22 != null)
                    {
                        pozycjeSzczegolowePITR.P_23Specified = true;
                        pozycjeSzczegolowePITR.P_23 = (p20 ?? 0m) - (p21 ?? 0m) - (p22 ?? 0m);
                        value += pozycjeSzczegolowePITR.P_23;
                    }
                    if (p24 != null || p25 != null || p26 != null)
                    {
                        pozycjeSzczegolowePITR.P_27Specified = true;
                        pozycjeSzczegolowePITR.P_27 = (p24 ?? 0m) - (p25 ?? 0m) - (p26 ?? 0m);
                        value += pozycjeSzczegolowePITR.P_27;
                    }
                    if (p28 != null || p29 != null || p30 != null)
                    {
                        pozycjeSzczegolowePITR.P_31Specified = true;
                        pozycjeSzczegolowePITR.P_31 = (p28 ?? 0m) - (p29 ?? 0m) - (p30 ?? 0m);
                        value += pozycjeSzczegolowePITR.P_31;
                    }
                    if (p32 != null || p33 != null || p34 != null)
                    {
                        pozycjeSzczegolowePITR.P_35Specified = true;
                        pozycjeSzczegolowePITR.P_35 = (p32 ?? 0m) - (p33 ?? 0m) - (p34 ?? 0m);
                        value += pozycjeSzczegolowePITR.P_35;
                    }
                    if (p36 != null || p37 != null || p38 != null)
                    {
                        pozycjeSzczegolowePITR.P_39Specified = true;
                        pozycjeSzczegolowePITR.P_39 = (p36 ?? 0m) - (p37 ?? 0m) - (p38 ?? 0m);
                        value += pozycjeSzczegolowePITR.P_39;
                    }
                    if (p40 != null || p41 != null || p42 != null)
                    {
                        pozycjeSzczegolowePITR.P_43Specified = true;
                        pozycjeSzczegolowePITR.P_43 = (p40 ?? 0m) - (p41 ?? 0m) - (p42 ?? 0m);
                        value += pozycjeSzczegolowePITR.P_43;
                    }
                    if (p44 != null || p45 != null || p46 != null)
                    {
                        pozycjeSzczegolowePITR.P_47Specified = true;
                        pozycjeSzczegolowePITR.P_47 = (p44 ?? 0m) - (p45 ?? 0m) - (p46 ?? 0m);
                        value += pozycjeSzczegolowePITR.P_47;
                    }
                    if (p48 != null || p49 != null || p50 != null)
                    {
                        pozycjeSzczegolowePITR.P_51Specified = true;
                        pozycjeSzczegolowePITR.P_51 = (p48 ?? 0m) - (p49 ?? 0m) - (p50 ?? 0m);
                        value += pozycjeSzczegolowePITR.P_51;
                    }
                    if (p52 != null || p53 != null || p54 != null)
                    {
                        pozycjeSzczegolowePITR.P_55Specified = true;
                        pozycjeSzczegolowePITR.P_55 = (p52 ?? 0m) - (p53 ?? 0m) - (p54 ?? 0m);
                        value += pozycjeSzczegolowePITR.P_55;
                    }
                    if (p56 != null || p57 != null || p58 != null)
                    {
                        pozycjeSzczegolowePITR.P_59Specified = true;
                        pozycjeSzczegolowePITR.P_59 = (p56 ?? 0m) - (p57 ?? 0m) - (p58 ?? 0m);
                        value += pozycjeSzczegolowePITR.P_59;
                    }
                    // Always assigned, so P_60 becomes 0 when no group had input. For example,
                    // P_15 = 800 and P_19 = −50 with no other groups give 750; any PZ2060 input
                    // value is overwritten.
                    pozycjeSzczegolowePITR.P_60 = value;
                }
            }
        }
    }
}
