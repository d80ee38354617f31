/*
 * Turns a flat dictionary of form field values, keyed by codes such as "P029" or "PZ2012", into a
 * Deklaracja object graph and serializes it to an XmlDocument. Construct stores the dictionary in
 * a field and then builds the header, the two subject sections and the detailed positions through
 * private builders. Each builder reads its values through the GetValue helpers and the
 * ValueDataTypeConverter. An ORDZU attachment is added when the purpose code is 2 and PZ1013 has
 * text, and a PITR attachment when P_89 equals 1. Before the result is serialized, SumUpFields
 * recomputes the derived totals in the positions and in the PITR attachment, and its public
 * XmlDocument overload runs the same recomputation on an existing document without needing the
 * dictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Globalization;
using eDeklaracje.TaxDeclarationFormContracts;
using TKodKrajuWydania = eDeklaracje.TaxDeclarationForms.TKodKraju;

namespace eDeklaracje.TaxDeclarationForms.Pit11_26
{
    /// <summary>
    /// Keeps per-call state: Construct assigns taxDeclarationFields, and every builder reads it
    /// through GetValue, so the builders must run after that assignment. The converter and the XML
    /// creator are created once per instance and reused on later calls.
    /// </summary>
    class DeclarationConstructor
    {
        /// <summary>
        /// Turns the raw string values into the typed values GetValue asks for; it is built from
        /// the form type passed to the constructor.
        /// </summary>
        ValueDataTypeConverter valueConverter;
        /// <summary>
        /// Input of the current Construct call; each call replaces it, and the XmlDocument overload
        /// of SumUpFields never reads it.
        /// </summary>
        Dictionary<string, string> taxDeclarationFields;
        /// <summary>
        /// Used in both directions: Construct and SumUpFields turn a Deklaracja into a document,
        /// and the XmlDocument overload of SumUpFields also reads a document back into a
        /// Deklaracja.
        /// </summary>
        XmlCreator<Deklaracja> xmlCreator;

        /// <summary>
        /// Only prepares the helpers and reads no field values, so the values must be supplied
        /// later through Construct.
        /// </summary>
        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {            
            valueConverter = new ValueDataTypeConverter(formType);
            xmlCreator = new XmlCreator<Deklaracja>(true);
        }


        /// <summary>
        /// The sections are built in a fixed order. The header comes first because the ORDZU check
        /// below reads Naglowek.CelZlozenia, and the positions come before the PITR check because
        /// that check reads PozycjeSzczegolowe.P_89. Pouczenie is always 1, and the document is
        /// returned only after the totals have been recomputed.
        /// </summary>
        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            // Every GetValue call reads this field, so it must be set before any builder runs; a
            // second call to Construct on the same instance replaces it.
            this.taxDeclarationFields = taxDeclarationFields;

            Deklaracja Pit11 = new Deklaracja();
            // naglowek
            Pit11.Naglowek = Naglowek();
            // Podmiot 1
            Pit11.Podmiot1 = Podmiot1();
            // Podmiot 2
            Pit11.Podmiot2 = Podmiot2();
            // PozycjeSzczegolowe
            Pit11.PozycjeSzczegolowe = PozycjeSzczegolowe();
            // Pouczenie
            Pit11.Pouczenie = 1;

            // Zalacznik ORDZU
            if ((Pit11.Naglowek.CelZlozenia.Value == 2) && (!String.IsNullOrEmpty(GetValue<String>("PZ1013"))))
            {
                // Reached only when the purpose code is 2 and PZ1013 holds non-empty text; with
                // the default purpose code of 1 no ORDZU attachment is made. The container is
                // created here because nothing earlier has set it.
                Pit11.Zalaczniki = new DeklaracjaZalaczniki();
                Pit11.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();
            }
            // Zalacznik PITR
            if (Pit11.PozycjeSzczegolowe.P_89 == 1)
            {
                // P_89 defaults to 2 in PozycjeSzczegolowe, so this branch runs only when P089 is
                // explicitly 1. The container may already exist from the ORDZU branch, so it is
                // reused rather than replaced, and both attachments are kept.
                if (Pit11.Zalaczniki == null)
                    Pit11.Zalaczniki = new DeklaracjaZalaczniki();

                Pit11.Zalaczniki.Zalacznik_PITR = WypelnijPITR();
            }

            // Runs after both attachments are attached because the PITR totals are read from
            // declaration.Zalaczniki; calling it earlier would skip the attachment sums. It
            // changes Pit11 in place, so its result needs no assignment.
            SumUpFields(Pit11);

            return xmlCreator.Create(Pit11);
        }

        /// <summary>
        /// Recomputes the derived totals of an already built document. The XML is read back into a
        /// Deklaracja, the same in-place recomputation runs, and a new document is produced.
        /// Because it never reads taxDeclarationFields, it works on an instance on which Construct
        /// was never called.
        /// </summary>
        public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
        {
            Deklaracja declaration = xmlCreator.Create(xmlDeclaration);
            SumUpFields(declaration);
            return xmlCreator.Create(declaration);
        }

        /// <summary>
        /// A missing key leaves value null after TryGetValue, and the null still goes to the
        /// converter. How an absent field maps to T is therefore decided entirely by
        /// ValueDataTypeConverter.
        /// </summary>
        private T GetValue<T>(string fieldName)
        {
            string value = null;
            taxDeclarationFields.TryGetValue(fieldName, out value);
            return valueConverter.GetValue<T>(fieldName, value);
        }

        /// <summary>
        /// Same lookup as the overload above, but defaultValue is passed to the converter. The
        /// builders pass null here for optional numbers and then branch on HasValue to decide
        /// whether to set the matching Specified flag.
        /// </summary>
        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string value = null;
            taxDeclarationFields.TryGetValue(fieldName, out value);
            return valueConverter.GetValue<T>(fieldName, value, defaultValue);
        }

        private TNaglowek Naglowek()
        {
            TNaglowek naglowek = new TNaglowek();
            // KodFormularza is a fresh object with nothing assigned, so the form code carries only
            // the defaults of its type.
            naglowek.KodFormularza = KodFormularza();
            // The form variant is fixed at 26; the ORDZU and PITR attachment headers set their own
            // variants, 3 and 20.
            naglowek.WariantFormularza = 26;
            // Without P004 the year defaults to the previous calendar year but never earlier than
            // 2020, because Math.Max picks 2020 whenever the current year minus one is smaller.
            // The year is stored as a string.
            naglowek.Rok = GetValue<int>("P004", Math.Max(2020, DateTime.Now.Year - 1)).ToString();
            string kodUsString = GetValue<string>("P006", "");
            try
            {
                // Office codes are looked up as TKodUS member names that begin with "Item", so a
                // bare code such as "1234" is parsed as "Item1234", and a value that already
                // carries the prefix is used as it is. If the name matches no member, Enum.Parse
                // throws, the empty catch swallows the exception, and KodUrzedu keeps its default.
                if (!kodUsString.StartsWith("Item")) kodUsString = "Item" + kodUsString;
                naglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), kodUsString);
            }
            catch { }
            // Built last; the default purpose code and the handling of out-of-range codes are in
            // CelZlozenia.
            naglowek.CelZlozenia = CelZlozenia();

            return naglowek;
        }

        private DeklaracjaPodmiot1 Podmiot1()
        {
            DeklaracjaPodmiot1 podmiot1 = new DeklaracjaPodmiot1();

            // P008 chooses the identity shape. A value of 1, which is also the default when the
            // field is missing, gives the non-natural-person identifier built from P001 and P009;
            // 2 gives the natural-person identifier from P001 and the P010_ fields. Any other
            // value leaves Item null.
            int podatnikType = GetValue<int>("P008", 1);

            if (podatnikType == 1)
            {
                podmiot1.Item = IdentyfikatorOsobyNiefizycznej();
            }
            else if (podatnikType == 2)
            {
                podmiot1.Item = IdentyfikatorOsobyFizycznej();
            }

            return podmiot1;
        }

        private DeklaracjaPodmiot2 Podmiot2()
        {
            // Section 2 always gets both a person block (P012 to P018) and a residence address
            // (P019 to P027), even when all those fields are missing; in that case the blocks
            // exist but their optional parts are left unset.
            DeklaracjaPodmiot2 podmiot = new DeklaracjaPodmiot2()
            {               
                OsobaFizyczna = IdentyfikatorOsobyFizycznejPodatnik(),
                AdresZamieszkania = AdresPodatnik()
            };

            return podmiot;
        }

        DeklaracjaPozycjeSzczegolowe PozycjeSzczegolowe()
        {
            // Each optional amount follows one pattern: read it as decimal? with a null default,
            // copy it only when present, and set the matching Specified flag from HasValue. An
            // absent field is therefore marked as not present rather than written as zero.
            DeklaracjaPozycjeSzczegolowe poz = new DeklaracjaPozycjeSzczegolowe();

            // P_5 defaults to 1 and is written as an integer string in the invariant culture;
            // nothing is assigned if the converter yields null.
            int? P_5 = GetValue<int?>("P005", 1);
            try { if (P_5.HasValue) poz.P_5 = P_5.Value.ToString(CultureInfo.InvariantCulture); }
            catch { }

            // With no P011 the default of 1 is used. Convert.ToSByte throws for values outside
            // -128 to 127, and .Value throws if the converter yields null; both exceptions are
            // swallowed, leaving P_11 unassigned.
            int? P_11 = GetValue<int?>("P011", 1);
            try { poz.P_11 = Convert.ToSByte(P_11.Value); }
            catch { }           

            // Only 1 to 4 are accepted; a missing value or anything else, such as 0, 5 or -1,
            // clears P_28Specified so the position counts as absent.
            int? P_28 = GetValue<int?>("P028", null);
            if ((P_28.HasValue) && (P_28.Value >= 1) && (P_28.Value <= 4))
            {
                poz.P_28 = Convert.ToSByte(P_28.Value);
                poz.P_28Specified = true;
            }
            else poz.P_28Specified = false;

            decimal? P_29 = GetValue<decimal?>("P029", null);
            if (P_29.HasValue) poz.P_29 = P_29.Value;
            poz.P_29Specified = P_29.HasValue;
            decimal? P_30 = GetValue<decimal?>("P030", null);
            if (P_30.HasValue) poz.P_30 = P_30.Value;
            poz.P_30Specified = P_30.HasValue;
            decimal? P_31 = GetValue<decimal?>("P031", null);
            if (P_31.HasValue) poz.P_31 = P_31.Value;
            poz.P_31Specified = P_31.HasValue;
            decimal? P_32 = GetValue<decimal?>("P032", null);
            if (P_32.HasValue) poz.P_32 = P_32.Value;
            poz.P_32Specified = P_32.HasValue;
            decimal? P_33 = GetValue<decimal?>("P033", null);
            // P_33 is a string field, so the decimal is cast to int, which truncates toward zero:
            // 12.9 becomes "12" and -3.7 becomes "-3". It has no Specified flag, so a missing
            // value leaves the string null. The same conversion applies to P_40, P_46, P_50, P_54,
            // P_58, P_61 and P_68.
            if (P_33.HasValue) poz.P_33 = ((int)P_33.Value).ToString();
            decimal? P_34 = GetValue<decimal?>("P034", null);
            if (P_34.HasValue) poz.P_34 = P_34.Value;
            poz.P_34Specified = P_34.HasValue;
            decimal? P_35 = GetValue<decimal?>("P035", null);
            if (P_35.HasValue) poz.P_35 = P_35.Value;
            poz.P_35Specified = P_35.HasValue;
            decimal? P_36 = GetValue<decimal?>("P036", null);
            if (P_36.HasValue) poz.P_36 = P_36.Value;
            poz.P_36Specified = P_36.HasValue;
            decimal? P_37 = GetValue<decimal?>("P037", null);
            if (P_37.HasValue) poz.P_37 = P_37.Value;
            poz.P_37Specified = P_37.HasValue;
            decimal? P_38 = GetValue<decimal?>("P038", null);
            if (P_38.HasValue) poz.P_38 = P_38.Value;
            poz.P_38Specified = P_38.HasValue;
            decimal? P_39 = GetValue<decimal?>("P039", null);
            if (P_39.HasValue) poz.P_39 = P_39.Value;
            poz.P_39Specified = P_39.HasValue;
            decimal? P_40 = GetValue<decimal?>("P040", null);
            if (P_40.HasValue) poz.P_40 = ((int)P_40.Value).ToString();
            decimal? P_41 = GetValue<decimal?>("P041", null);
            if (P_41.HasValue) poz.P_41 = P_41.Value;
            poz.P_41Specified = P_41.HasValue;
            decimal? P_42 = GetValue<decimal?>("P042", null);
            if (P_42.HasValue) poz.P_42 = P_42.Value;
            poz.P_42Specified = P_42.HasValue;
            decimal? P_43 = GetValue<decimal?>("P043", null);
            if (P_43.HasValue) poz.P_43 = P_43.Value;
            poz.P_43Specified = P_43.HasValue;
            decimal? P_44 = GetValue<decimal?>("P044", null);
            if (P_44.HasValue) poz.P_44 = P_44.Value;
            poz.P_44Specified = P_44.HasValue;
            decimal? P_45 = GetValue<decimal?>("P045", null);
            if (P_45.HasValue) poz.P_45 = P_45.Value;
            poz.P_45Specified = P_45.HasValue;
            decimal? P_46 = GetValue<decimal?>("P046", null);
            if (P_46.HasValue) poz.P_46 = ((int)P_46.Value).ToString();
            decimal? P_47 = GetValue<decimal?>("P047", null);
            if (P_47.HasValue) poz.P_47 = P_47.Value;
            poz.P_47Specified = P_47.HasValue;
            decimal? P_48 = GetValue<decimal?>("P048", null);
            if (P_48.HasValue) poz.P_48 = P_48.Value;
            poz.P_48Specified = P_48.HasValue;
            decimal? P_49 = GetValue<decimal?>("P049", null);
            if (P_49.HasValue) poz.P_49 = P_49.Value;
            poz.P_49Specified = P_49.HasValue;
            decimal? P_50 = GetValue<decimal?>("P050", null);
            if (P_50.HasValue) poz.P_50 = ((int)P_50.Value).ToString();
            decimal? P_51 = GetValue<decimal?>("P051", null);
            if (P_51.HasValue) poz.P_51 = P_51.Value;
            poz.P_51Specified = P_51.HasValue;
            decimal? P_52 = GetValue<decimal?>("P052", null);
            if (P_52.HasValue) poz.P_52 = P_52.Value;
            poz.P_52Specified = P_52.HasValue;
            decimal? P_53 = GetValue<decimal?>("P053", null);
            if (P_53.HasValue) poz.P_53 = P_53.Value;
            poz.P_53Specified = P_53.HasValue;
            decimal? P_54 = GetValue<decimal?>("P054", null);
            if (P_54.HasValue) poz.P_54 = ((int)P_54.Value).ToString();
            decimal? P_55 = GetValue<decimal?>("P055", null);
            if (P_55.HasValue) poz.P_55 = P_55.Value;
            poz.P_55Specified = P_55.HasValue;
            decimal? P_56 = GetValue<decimal?>("P056", null);
            if (P_56.HasValue) poz.P_56 = P_56.Value;
            poz.P_56Specified = P_56.HasValue;
            decimal? P_57 = GetValue<decimal?>("P057", null);
            if (P_57.HasValue) poz.P_57 = P_57.Value;
            poz.P_57Specified = P_57.HasValue;
            decimal? P_58 = GetValue<decimal?>("P058", null);
            if (P_58.HasValue) poz.P_58 = ((int)P_58.Value).ToString();
            decimal? P_59 = GetValue<decimal?>("P059", null);
            if (P_59.HasValue) poz.P_59 = P_59.Value;
            poz.P_59Specified = P_59.HasValue;
            decimal? P_60 = GetValue<decimal?>("P060", null);
            if (P_60.HasValue) poz.P_60 = P_60.Value;
            poz.P_60Specified = P_60.HasValue;
            decimal? P_61 = GetValue<decimal?>("P061", null);
            if (P_61.HasValue) poz.P_61 = ((int)P_61.Value).ToString();
            decimal? P_62 = GetValue<decimal?>("P062", null);
            if (P_62.HasValue) poz.P_62 = P_62.Value;
            poz.P_62Specified = P_62.HasValue;
            decimal? P_63 = GetValue<decimal?>("P063", null);
            if (P_63.HasValue) poz.P_63 = P_63.Value;
            poz.P_63Specified = P_63.HasValue;
            decimal? P_64 = GetValue<decimal?>("P064", null);
            if (P_64.HasValue) poz.P_64 = P_64.Value;
            poz.P_64Specified = P_64.HasValue;
            decimal? P_65 = GetValue<decimal?>("P065", null);
            if (P_65.HasValue) poz.P_65 = P_65.Value;
            poz.P_65Specified = P_65.HasValue;
            decimal? P_66 = GetValue<decimal?>("P066", null);
            if (P_66.HasValue) poz.P_66 = P_66.Value;
            poz.P_66Specified = P_66.HasValue;        
            decimal? P_67 = GetValue<decimal?>("P067", null);
            if (P_67.HasValue) poz.P_67 = P_67.Value;
            poz.P_67Specified = P_67.HasValue;
            decimal? P_68 = GetValue<decimal?>("P068", null);
            if (P_68.HasValue) poz.P_68 = ((int)P_68.Value).ToString();
            decimal? P_69 = GetValue<decimal?>("P069", null);
            if (P_69.HasValue) poz.P_69 = P_69.Value;
            poz.P_69Specified = P_69.HasValue;
            decimal? P_70 = GetValue<decimal?>("P070", null);
            if (P_70.HasValue) poz.P_70 = P_70.Value;
            poz.P_70Specified = P_70.HasValue;
            decimal? P_71 = GetValue<decimal?>("P071", null);
            if (P_71.HasValue) poz.P_71 = P_71.Value;
            poz.P_71Specified = P_71.HasValue;
            decimal? P_72 = GetValue<decimal?>("P072", null);
            if (P_72.HasValue) poz.P_72 = P_72.Value;
            poz.P_72Specified = P_72.HasValue;
            decimal? P_73 = GetValue<decimal?>("P073", null);
            if (P_73.HasValue) poz.P_73 = P_73.Value;
            poz.P_73Specified = P_73.HasValue;
            decimal? P_74 = GetValue<decimal?>("P074", null);
            if (P_74.HasValue) poz.P_74 = P_74.Value;
            poz.P_74Specified = P_74.HasValue;
            decimal? P_75 = GetValue<decimal?>("P075", null);
            if (P_75.HasValue) poz.P_75 = P_75.Value;
            poz.P_75Specified = P_75.HasValue;
            // P_76, P_78 and P_80 are text positions copied straight from the dictionary, left as
            // whatever the converter returns for a missing key; the amounts around them keep the
            // usual value-plus-Specified pattern.
            poz.P_76 = GetValue<string>("P076", null);
            decimal? P_77 = GetValue<decimal?>("P077", null);
            if (P_77.HasValue) poz.P_77 = P_77.Value;
            poz.P_77Specified = P_77.HasValue;
            poz.P_78 = GetValue<string>("P078", null);
            decimal? P_79 = GetValue<decimal?>("P079", null);
            if (P_79.HasValue) poz.P_79 = P_79.Value;
            poz.P_79Specified = P_79.HasValue;
            poz.P_80 = GetValue<string>("P080", null);
            decimal? P_81 = GetValue<decimal?>("P081", null);
            if (P_81.HasValue) poz.P_81 = P_81.Value;
            poz.P_81Specified = P_81.HasValue;
            decimal? P_82 = GetValue<decimal?>("P082", null);
            if (P_82.HasValue) poz.P_82 = P_82.Value;
            poz.P_82Specified = P_82.HasValue;
            decimal? P_83 = GetValue<decimal?>("P083", null);
            if (P_83.HasValue) poz.P_83 = P_83.Value;
            poz.P_83Specified = P_83.HasValue;
            decimal? P_84 = GetValue<decimal?>("P084", null);
            if (P_84.HasValue) poz.P_84 = P_84.Value;
            poz.P_84Specified = P_84.HasValue;
            decimal? P_85 = GetValue<decimal?>("P085", null);
            if (P_85.HasValue) poz.P_85 = P_85.Value;
            poz.P_85Specified = P_85.HasValue;
            decimal? P_86 = GetValue<decimal?>("P086", null);
            if (P_86.HasValue) poz.P_86 = P_86.Value;
            poz.P_86Specified = P_86.HasValue;
            decimal? P_87 = GetValue<decimal?>("P087", null);
            if (P_87.HasValue) poz.P_87 = P_87.Value;
            poz.P_87Specified = P_87.HasValue;
            decimal? P_88 = GetValue<decimal?>("P088", null);
            if (P_88.HasValue) poz.P_88 = P_88.Value;
            poz.P_88Specified = P_88.HasValue;
            // P_89 defaults to 2, which keeps the PITR attachment out, and only 1 adds it in
            // Construct. Unlike P_11, this conversion is not in a try block, so a value outside
            // the sbyte range raises an exception out of PozycjeSzczegolowe and Construct.
            poz.P_89 = Convert.ToSByte(GetValue<int>("P089", 2));

            return poz;
        }

        private DeklaracjaPodmiot2AdresZamieszkania AdresPodatnik()
        {
            // Most address parts are created only when their text is non-empty, so a missing field
            // produces no element rather than an empty one. Wojewodztwo, Powiat and Gmina are the
            // exception: they are assigned whatever the converter returns.
            DeklaracjaPodmiot2AdresZamieszkania zam = new DeklaracjaPodmiot2AdresZamieszkania();

            string s;
            s = GetValue<string>("P019");
            if (!String.IsNullOrEmpty(s))
            {
                zam.KodKraju = new DeklaracjaPodmiot2AdresZamieszkaniaKodKraju();
                // Enum.Parse called without an ignoreCase argument matches member names
                // case-sensitively. Any unmatched text falls back to PL instead of omitting the
                // country, while an empty P019 leaves KodKraju null.
                try { zam.KodKraju.Value = (TKodKrajuWydania)Enum.Parse(typeof(TKodKrajuWydania), s); }
                catch { zam.KodKraju.Value = TKodKrajuWydania.PL; }
            }
            zam.Wojewodztwo = GetValue<string>("P020");
            zam.Powiat = GetValue<string>("P021");
            zam.Gmina = GetValue<string>("P022");
            s = GetValue<string>("P023");
            if (!String.IsNullOrEmpty(s))
            {
                zam.Ulica = new DeklaracjaPodmiot2AdresZamieszkaniaUlica();
                zam.Ulica.Value = s;
            }
            s = GetValue<string>("P024");
            if (!String.IsNullOrEmpty(s))
            {
                zam.NrDomu = new DeklaracjaPodmiot2AdresZamieszkaniaNrDomu() { Value = s };
            }
            s = GetValue<string>("P025");
            if (!String.IsNullOrEmpty(s))
            {
                zam.NrLokalu = new DeklaracjaPodmiot2AdresZamieszkaniaNrLokalu() { Value = s };
            }
            s = GetValue<string>("P026");
            if (!String.IsNullOrEmpty(s))
            {
                zam.Miejscowosc = new DeklaracjaPodmiot2AdresZamieszkaniaMiejscowosc();
                zam.Miejscowosc.Value = s;
            }
            s = GetValue<string>("P027");
            if (!String.IsNullOrEmpty(s))
            {
                zam.KodPocztowy = new DeklaracjaPodmiot2AdresZamieszkaniaKodPocztowy();
                zam.KodPocztowy.Value = s;
            }

            return zam;
        }


        private TIdentyfikatorOsobyFizycznej1 IdentyfikatorOsobyFizycznej()
        {
            TIdentyfikatorOsobyFizycznej1 identyfikatorOsobyFizycznej1 = new TIdentyfikatorOsobyFizycznej1();

            string p001 = GetValue<string>("P001");
            if (p001 != null)
            {
                // Dashes are removed before the length test. A formatted number such as
                // "123-456-789-01" still has 11 characters and is tagged PESEL, while any other
                // length, such as the ten characters left from "123-456-78-90", is tagged NIP. The
                // stripped text is what gets stored, and only a null value skips this step.
                p001 = p001.Replace("-", "");
                if (p001.Length == 11)
                {
                    identyfikatorOsobyFizycznej1.ItemElementName = ItemChoiceType.PESEL;
                }
                else
                {
                    identyfikatorOsobyFizycznej1.ItemElementName = ItemChoiceType.NIP;
                }
                identyfikatorOsobyFizycznej1.Item = p001;
            }

            identyfikatorOsobyFizycznej1.Nazwisko = GetValue<string>("P010_1");
            identyfikatorOsobyFizycznej1.ImiePierwsze = GetValue<string>("P010_2");
            // No default is passed, so a missing P010_3 gives whatever the converter returns for
            // DateTime with a null input; the same holds for DataUrodzenia in the taxpayer block.
            identyfikatorOsobyFizycznej1.DataUrodzenia = GetValue<DateTime>("P010_3");

            return identyfikatorOsobyFizycznej1;
        }


        private DeklaracjaPodmiot2OsobaFizyczna IdentyfikatorOsobyFizycznejPodatnik()
        {
            DeklaracjaPodmiot2OsobaFizyczna osobaFizyczna = new DeklaracjaPodmiot2OsobaFizyczna();


            string p012 = GetValue<string>("P012");
            if (p012 != null)
            {
                // Same rule as in IdentyfikatorOsobyFizycznej, applied to the taxpayer's P012:
                // dashes are removed, 11 characters means PESEL, and any other length means NIP.
                p012 = p012.Replace("-", "");
                if (p012.Length == 11)
                {
                    osobaFizyczna.ItemElementName = ItemChoiceType.PESEL;
                }
                else
                {
                    osobaFizyczna.ItemElementName = ItemChoiceType.NIP;
                }
                osobaFizyczna.Item = p012;
            }

            // The foreign identifier, its type and its issuing country are optional, and each is
            // created only when its own field is present.
            String s = GetValue<string>("P013");
            if (!String.IsNullOrEmpty(s))
            {
                osobaFizyczna.NrId = new DeklaracjaPodmiot2OsobaFizycznaNrId();
                osobaFizyczna.NrId.Value = s;
            }
            int? rodzajNrId = GetValue<int?>("P014", null);
            if (rodzajNrId.HasValue)
            {
                osobaFizyczna.RodzajNrId = new DeklaracjaPodmiot2OsobaFizycznaRodzajNrId();
                // Not in a try block, so a P014 value outside the sbyte range throws out of
                // Construct.
                osobaFizyczna.RodzajNrId.Value = Convert.ToSByte(rodzajNrId.Value);
            }
            s = GetValue<string>("P015");
            if (!String.IsNullOrEmpty(s))
            {
                try
                {
                    DeklaracjaPodmiot2OsobaFizycznaKodKrajuWydania kodKrajuWydania = new DeklaracjaPodmiot2OsobaFizycznaKodKrajuWydania();
                    // Unlike the address country, an unrecognized issuing country is dropped here.
                    // The exception fires before the assignment on the next line and is caught, so
                    // KodKrajuWydania stays null instead of falling back to PL.
                    kodKrajuWydania.Value = (TKodKrajuWydania)Enum.Parse(typeof(TKodKrajuWydania), s);
                    osobaFizyczna.KodKrajuWydania = kodKrajuWydania;
                }
                catch { }
            }
            osobaFizyczna.Nazwisko = GetValue<string>("P016");
            osobaFizyczna.ImiePierwsze = GetValue<string>("P017");
            osobaFizyczna.DataUrodzenia = GetValue<DateTime>("P018");

            return osobaFizyczna;
        }


        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            TIdentyfikatorOsobyNiefizycznej osobaNiefizyczna = new TIdentyfikatorOsobyNiefizycznej();

            // The NIP has its dashes removed, but unlike the natural-person path its length is
            // never checked or used to choose an element name.
            string s = GetValue<string>("P001");
            if (s != null)
                s = s.Replace("-", "");
            osobaNiefizyczna.NIP = s;

            osobaNiefizyczna.PelnaNazwa = GetValue<string>("P009");
            // A non-empty P009_1 replaces the full name taken from P009; a missing or empty P009_1
            // keeps P009.
            s = GetValue<string>("P009_1");
            if (!String.IsNullOrEmpty(s))
            {
                osobaNiefizyczna.PelnaNazwa = s;
            }

            return osobaNiefizyczna;
        }


        TNaglowekCelZlozenia CelZlozenia()
        {
            TNaglowekCelZlozenia TCelZl = new TNaglowekCelZlozenia();
            // The purpose code defaults to 1. Construct compares this value with 2 to decide on
            // the ORDZU attachment, so changing the default changes when that attachment can
            // appear.
            int P007 = GetValue<int>("P007", 1);
            // A purpose code outside the sbyte range makes Convert.ToSByte throw. The exception is
            // swallowed, Value keeps its default, and that default then takes part in the test
            // against 2 in Construct.
            try
            {
                TCelZl.Value = Convert.ToSByte(P007);
            }
            catch
            { }

            return TCelZl;
        }


        TNaglowekKodFormularza KodFormularza()
        {
            TNaglowekKodFormularza kodForm = new TNaglowekKodFormularza();

            return kodForm;
        }

        Zalacznik_ORDZU WypelnijOrdZu()
        {
            // The attachment carries a single detail value, P_13 from PZ1013; Construct calls this
            // only after checking that PZ1013 is non-empty.
            Zalacznik_ORDZU zORDZU = new Zalacznik_ORDZU();
            zORDZU.Naglowek = NaglowekORDZU();
            zORDZU.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
            zORDZU.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();
            zORDZU.PozycjeSzczegolowe.P_13.Value = GetValue<string>("PZ1013");
            return zORDZU;
        }

        TNaglowek_ORDZU NaglowekORDZU()
        {
            // Header with a fresh form code object and a fixed variant of 3.
            TNaglowek_ORDZU naglowek = new TNaglowek_ORDZU()
            {
                KodFormularza =new TNaglowek_ORDZUKodFormularza(),
                WariantFormularza = 3
            };

            return naglowek;
        }

        Zalacznik_PITR WypelnijPITR()
        {
            // The positions come straight from the PZ20 fields, and their derived values are
            // recomputed later by SumUpFieldsZalacznikPITR.
            return new Zalacznik_PITR()
            {
                Naglowek = NaglowekPITR(),
                PozycjeSzczegolowe = PozycjeSzczegolowePITR()
            };
        }

        TNaglowek_PITR NaglowekPITR()
        {
            // Fixed variant 20, with a fresh form code object.
            TNaglowek_PITR naglowek = new TNaglowek_PITR()
            {
                KodFormularza = new TNaglowek_PITRKodFormularza(),
                WariantFormularza = 20
            };

            return naglowek;
        }

        Zalacznik_PITRPozycjeSzczegolowe PozycjeSzczegolowePITR()
        {
            // Field PZ20nn maps to position P_nn for nn from 12 to 59, each with the usual
            // value-plus-Specified pattern. Derived rows read here (P_15, P_19 and so on up to
            // P_59) are overwritten by SumUpFieldsZalacznikPITR whenever any of their inputs is
            // present.
            Zalacznik_PITRPozycjeSzczegolowe poz = new Zalacznik_PITRPozycjeSzczegolowe();
            
            decimal? PZ12 = GetValue<decimal?>("PZ2012", null);
            if (PZ12.HasValue) poz.P_12 = PZ12.Value;
            poz.P_12Specified = PZ12.HasValue;

            decimal? PZ13 = GetValue<decimal?>("PZ2013", null);
            if (PZ13.HasValue) poz.P_13 = PZ13.Value;
            poz.P_13Specified = PZ13.HasValue;

            decimal? PZ14 = GetValue<decimal?>("PZ2014", null);
            if (PZ14.HasValue) poz.P_14 = PZ14.Value;
            poz.P_14Specified = PZ14.HasValue;

            decimal? PZ15 = GetValue<decimal?>("PZ2015", null);
            if (PZ15.HasValue) poz.P_15 = PZ15.Value;
            poz.P_15Specified = PZ15.HasValue;

            decimal? PZ16 = GetValue<decimal?>("PZ2016", null);
            if (PZ16.HasValue) poz.P_16 = PZ16.Value;
            poz.P_16Specified = PZ16.HasValue;

            decimal? PZ17 = GetValue<decimal?>("PZ2017", null);
            if (PZ17.HasValue) poz.P_17 = PZ17.Value;
            poz.P_17Specified = PZ17.HasValue;

            decimal? PZ18 = GetValue<decimal?>("PZ2018", null);
            if (PZ18.HasValue) poz.P_18 = PZ18.Value;
            poz.P_18Specified = PZ18.HasValue;

            decimal? PZ19 = GetValue<decimal?>("PZ2019", null);
            if (PZ19.HasValue) poz.P_19 = PZ19.Value;
            poz.P_19Specified = PZ19.HasValue;

            decimal? PZ20 = GetValue<decimal?>("PZ2020", null);
            if (PZ20.HasValue) poz.P_20 = PZ20.Value;
            poz.P_20Specified = PZ20.HasValue;

            decimal? PZ21 = GetValue<decimal?>("PZ2021", null);
            if (PZ21.HasValue) poz.P_21 = PZ21.Value;
            poz.P_21Specified = PZ21.HasValue;

            decimal? PZ22 = GetValue<decimal?>("PZ2022", null);
            if (PZ22.HasValue) poz.P_22 = PZ22.Value;
            poz.P_22Specified = PZ22.HasValue;

            decimal? PZ23 = GetValue<decimal?>("PZ2023", null);
            if (PZ23.HasValue) poz.P_23 = PZ23.Value;
            poz.P_23Specified = PZ23.HasValue;

            decimal? PZ24 = GetValue<decimal?>("PZ2024", null);
            if (PZ24.HasValue) poz.P_24 = PZ24.Value;
            poz.P_24Specified = PZ24.HasValue;

            decimal? PZ25 = GetValue<decimal?>("PZ2025", null);
            if (PZ25.HasValue) poz.P_25 = PZ25.Value;
            poz.P_25Specified = PZ25.HasValue;

            decimal? PZ26 = GetValue<decimal?>("PZ2026", null);
            if (PZ26.HasValue) poz.P_26 = PZ26.Value;
            poz.P_26Specified = PZ26.HasValue;

            decimal? PZ27 = GetValue<decimal?>("PZ2027", null);
            if (PZ27.HasValue) poz.P_27 = PZ27.Value;
            poz.P_27Specified = PZ27.HasValue;

            decimal? PZ28 = GetValue<decimal?>("PZ2028", null);
            if (PZ28.HasValue) poz.P_28 = PZ28.Value;
            poz.P_28Specified = PZ28.HasValue;

            decimal? PZ29 = GetValue<decimal?>("PZ2029", null);
            if (PZ29.HasValue) poz.P_29 = PZ29.Value;
            poz.P_29Specified = PZ29.HasValue;

            decimal? PZ30 = GetValue<decimal?>("PZ2030", null);
            if (PZ30.HasValue) poz.P_30 = PZ30.Value;
            poz.P_30Specified = PZ30.HasValue;

            decimal? PZ31 = GetValue<decimal?>("PZ2031", null);
            if (PZ31.HasValue) poz.P_31 = PZ31.Value;
            poz.P_31Specified = PZ31.HasValue;

            decimal? PZ32 = GetValue<decimal?>("PZ2032", null);
            if (PZ32.HasValue) poz.P_32 = PZ32.Value;
            poz.P_32Specified = PZ32.HasValue;

            decimal? PZ33 = GetValue<decimal?>("PZ2033", null);
            if (PZ33.HasValue) poz.P_33 = PZ33.Value;
            poz.P_33Specified = PZ33.HasValue;

            decimal? PZ34 = GetValue<decimal?>("PZ2034", null);
            if (PZ34.HasValue) poz.P_34 = PZ34.Value;
            poz.P_34Specified = PZ34.HasValue;

            decimal? PZ35 = GetValue<decimal?>("PZ2035", null);
            if (PZ35.HasValue) poz.P_35 = PZ35.Value;
            poz.P_35Specified = PZ35.HasValue;

            decimal? PZ36 = GetValue<decimal?>("PZ2036", null);
            if (PZ36.HasValue) poz.P_36 = PZ36.Value;
            poz.P_36Specified = PZ36.HasValue;

            decimal? PZ37 = GetValue<decimal?>("PZ2037", null);
            if (PZ37.HasValue) poz.P_37 = PZ37.Value;
            poz.P_37Specified = PZ37.HasValue;

            decimal? PZ38 = GetValue<decimal?>("PZ2038", null);
            if (PZ38.HasValue) poz.P_38 = PZ38.Value;
            poz.P_38Specified = PZ38.HasValue;

            decimal? PZ39 = GetValue<decimal?>("PZ2039", null);
            if (PZ39.HasValue) poz.P_39 = PZ39.Value;
            poz.P_39Specified = PZ39.HasValue;

            decimal? PZ40 = GetValue<decimal?>("PZ2040", null);
            if (PZ40.HasValue) poz.P_40 = PZ40.Value;
            poz.P_40Specified = PZ40.HasValue;

            decimal? PZ41 = GetValue<decimal?>("PZ2041", null);
            if (PZ41.HasValue) poz.P_41 = PZ41.Value;
            poz.P_41Specified = PZ41.HasValue;

            decimal? PZ42 = GetValue<decimal?>("PZ2042", null);
            if (PZ42.HasValue) poz.P_42 = PZ42.Value;
            poz.P_42Specified = PZ42.HasValue;

            decimal? PZ43 = GetValue<decimal?>("PZ2043", null);
            if (PZ43.HasValue) poz.P_43 = PZ43.Value;
            poz.P_43Specified = PZ43.HasValue;

            decimal? PZ44 = GetValue<decimal?>("PZ2044", null);
            if (PZ44.HasValue) poz.P_44 = PZ44.Value;
            poz.P_44Specified = PZ44.HasValue;

            decimal? PZ45 = GetValue<decimal?>("PZ2045", null);
            if (PZ45.HasValue) poz.P_45 = PZ45.Value;
            poz.P_45Specified = PZ45.HasValue;

            decimal? PZ46 = GetValue<decimal?>("PZ2046", null);
            if (PZ46.HasValue) poz.P_46 = PZ46.Value;
            poz.P_46Specified = PZ46.HasValue;

            decimal? PZ47 = GetValue<decimal?>("PZ2047", null);
            if (PZ47.HasValue) poz.P_47 = PZ47.Value;
            poz.P_47Specified = PZ47.HasValue;

            decimal? PZ48 = GetValue<decimal?>("PZ2048", null);
            if (PZ48.HasValue) poz.P_48 = PZ48.Value;
            poz.P_48Specified = PZ48.HasValue;

            decimal? PZ49 = GetValue<decimal?>("PZ2049", null);
            if (PZ49.HasValue) poz.P_49 = PZ49.Value;
            poz.P_49Specified = PZ49.HasValue;

            decimal? PZ50 = GetValue<decimal?>("PZ2050", null);
            if (PZ50.HasValue) poz.P_50 = PZ50.Value;
            poz.P_50Specified = PZ50.HasValue;

            decimal? PZ51 = GetValue<decimal?>("PZ2051", null);
            if (PZ51.HasValue) poz.P_51 = PZ51.Value;
            poz.P_51Specified = PZ51.HasValue;

            decimal? PZ52 = GetValue<decimal?>("PZ2052", null);
            if (PZ52.HasValue) poz.P_52 = PZ52.Value;
            poz.P_52Specified = PZ52.HasValue;

            decimal? PZ53 = GetValue<decimal?>("PZ2053", null);
            if (PZ53.HasValue) poz.P_53 = PZ53.Value;
            poz.P_53Specified = PZ53.HasValue;

            decimal? PZ54 = GetValue<decimal?>("PZ2054", null);
            if (PZ54.HasValue) poz.P_54 = PZ54.Value;
            poz.P_54Specified = PZ54.HasValue;

            decimal? PZ55 = GetValue<decimal?>("PZ2055", null);
            if (PZ55.HasValue) poz.P_55 = PZ55.Value;
            poz.P_55Specified = PZ55.HasValue;

            decimal? PZ56 = GetValue<decimal?>("PZ2056", null);
            if (PZ56.HasValue) poz.P_56 = PZ56.Value;
            poz.P_56Specified = PZ56.HasValue;            

            decimal? PZ57 = GetValue<decimal?>("PZ2057", null);
            if (PZ57.HasValue) poz.P_57 = PZ57.Value;
            poz.P_57Specified = PZ57.HasValue;

            decimal? PZ58 = GetValue<decimal?>("PZ2058", null);
            if (PZ58.HasValue) poz.P_58 = PZ58.Value;
            poz.P_58Specified = PZ58.HasValue;

            decimal? PZ59 = GetValue<decimal?>("PZ2059", null);
            if (PZ59.HasValue) poz.P_59 = PZ59.Value;
            poz.P_59Specified = PZ59.HasValue;

            decimal? PZ60 = GetValue<decimal?>("PZ2060", null);
            // P_60 has no Specified flag and is set to zero when PZ2060 is missing.
            // SumUpFieldsZalacznikPITR overwrites it anyway with the sum of the computed rows.
            if (PZ60.HasValue) poz.P_60 = PZ60.Value;
            else poz.P_60 = decimal.Zero;

            return poz;
        }

        /// <summary>
        /// Recomputes the totals of the detailed positions in place and then the PITR attachment
        /// totals. Inputs are first copied into nullable locals, so every formula reads the values
        /// as they were before this pass; only P37 is updated locally and then reused. Since no
        /// formula reads a value it writes, running it twice on the same inputs gives the same
        /// results.
        /// </summary>
        void SumUpFields(Deklaracja declaration)
        {
            #region Poz. szczegolowe
            // A missing positions section skips every main-position total, but the attachment
            // totals below still run.
            DeklaracjaPozycjeSzczegolowe declarationPozycje = declaration.PozycjeSzczegolowe;
            if (declarationPozycje != null)
            {
                // A false Specified flag turns the local into null, so an absent amount and a
                // stated zero behave differently in the HasValue checks below.
                decimal? P29 = declarationPozycje.P_29Specified ? (decimal?)declarationPozycje.P_29 : null;
                decimal? P30 = declarationPozycje.P_30Specified ? (decimal?)declarationPozycje.P_30 : null;
                decimal? P34 = declarationPozycje.P_34Specified ? (decimal?)declarationPozycje.P_34 : null;
                decimal? P35 = declarationPozycje.P_35Specified ? (decimal?)declarationPozycje.P_35 : null;
                decimal? P36 = declarationPozycje.P_36Specified ? (decimal?)declarationPozycje.P_36 : null;
                decimal? P37 = declarationPozycje.P_37Specified ? (decimal?)declarationPozycje.P_37 : null;
                decimal? P41 = declarationPozycje.P_41Specified ? (decimal?)declarationPozycje.P_41 : null;
                decimal? P42 = declarationPozycje.P_42Specified ? (decimal?)declarationPozycje.P_42 : null;
                decimal? P43 = declarationPozycje.P_43Specified ? (decimal?)declarationPozycje.P_43 : null;
                decimal? P44 = declarationPozycje.P_44Specified ? (decimal?)declarationPozycje.P_44 : null;
                decimal? P47 = declarationPozycje.P_47Specified ? (decimal?)declarationPozycje.P_47 : null;
                decimal? P48 = declarationPozycje.P_48Specified ? (decimal?)declarationPozycje.P_48 : null;
                decimal? P51 = declarationPozycje.P_51Specified ? (decimal?)declarationPozycje.P_51 : null;
                decimal? P52 = declarationPozycje.P_52Specified ? (decimal?)declarationPozycje.P_52 : null;
                decimal? P55 = declarationPozycje.P_55Specified ? (decimal?)declarationPozycje.P_55 : null;
                decimal? P56 = declarationPozycje.P_56Specified ? (decimal?)declarationPozycje.P_56 : null;
                decimal? P59 = declarationPozycje.P_59Specified ? (decimal?)declarationPozycje.P_59 : null;
                decimal? P62 = declarationPozycje.P_62Specified ? (decimal?)declarationPozycje.P_62 : null;
                decimal? P63 = declarationPozycje.P_63Specified ? (decimal?)declarationPozycje.P_63 : null;
                decimal? P64 = declarationPozycje.P_64Specified ? (decimal?)declarationPozycje.P_64 : null;
                decimal? P65 = declarationPozycje.P_65Specified ? (decimal?)declarationPozycje.P_65 : null;
                decimal? P75 = declarationPozycje.P_75Specified ? (decimal?)declarationPozycje.P_75 : null;
                decimal? P77 = declarationPozycje.P_77Specified ? (decimal?)declarationPozycje.P_77 : null;
                decimal? P79 = declarationPozycje.P_79Specified ? (decimal?)declarationPozycje.P_79 : null;
                decimal? P81 = declarationPozycje.P_81Specified ? (decimal?)declarationPozycje.P_81 : null;
                decimal? P86 = declarationPozycje.P_86Specified ? (decimal?)declarationPozycje.P_86 : null;

                // The total is recomputed when even one of the four inputs is present; the missing
                // ones count as 0.
                if ((P29.HasValue) || (P30.HasValue) || (P34.HasValue) || (P35.HasValue))
                {
                    declarationPozycje.P_31Specified = true;
                    // Example: P29=1000, P34=200, P30=300 and P35=100 give 1000+200-300-100 = 800,
                    // and a negative result is clamped to 0. When all four inputs are absent, P_31
                    // is neither recomputed nor cleared and keeps the value read from P031.
                    declarationPozycje.P_31 =
                        Math.Max(0,
                        P29.GetValueOrDefault(0) + P34.GetValueOrDefault(0) - P30.GetValueOrDefault(0) - P35.GetValueOrDefault(0));
                }

                if (P36.HasValue)
                {
                    // When P36 is present, P37 is made non-negative and always marked present, so
                    // a missing P37 becomes 0 and -50 also becomes 0. The updated local feeds the
                    // P_38 formula below.
                    P37 = Math.Max(0, P37.GetValueOrDefault(0));
                    declarationPozycje.P_37Specified = true;
                    declarationPozycje.P_37 = P37.Value;
                }

                if ((P36.HasValue) || (P37.HasValue) || (P41.HasValue) || (P42.HasValue))
                {
                    declarationPozycje.P_38Specified = true;
                    // Uses the clamped P37. Example: 5000+0-1200-300 = 3500. With none of the four
                    // inputs present, P_38 is marked absent and any P038 input is discarded.
                    declarationPozycje.P_38 =
                        Math.Max(0,
                        P36.GetValueOrDefault(0) + P41.GetValueOrDefault(0) - P37.GetValueOrDefault(0) - P42.GetValueOrDefault(0));
                }
                else declarationPozycje.P_38Specified = false;

                if (P43.HasValue)
                {
                    // P_44 comes only from P43, clamped at zero (-20 gives 0, and 75 stays 75).
                    // Any P044 input is ignored, and a missing P43 marks P_44 absent.
                    P44 = Math.Max(0, P43.Value);
                    declarationPozycje.P_44Specified = true;
                    declarationPozycje.P_44 = P44.Value;
                }
                else
                {
                    P44 = null;
                    declarationPozycje.P_44Specified = false;
                }

                if ((P47.HasValue) || (P48.HasValue))
                {
                    declarationPozycje.P_49Specified = true;
                    // Same two-input rule as P_53, P_57 and P_66: the first input minus the
                    // second, floored at 0, so 300-500 gives 0. When both inputs are missing the
                    // result is marked absent.
                    declarationPozycje.P_49 = Math.Max(0,
                        P47.GetValueOrDefault(0) - P48.GetValueOrDefault(0));
                }
                else declarationPozycje.P_49Specified = false;

                if ((P51.HasValue) || (P52.HasValue))
                {
                    declarationPozycje.P_53Specified = true;
                    declarationPozycje.P_53 = Math.Max(0,
                        P51.GetValueOrDefault(0) - P52.GetValueOrDefault(0));
                }
                else declarationPozycje.P_53Specified = false;

                if ((P55.HasValue) || (P56.HasValue))
                {
                    declarationPozycje.P_57Specified = true;
                    declarationPozycje.P_57 = Math.Max(0,
                        P55.GetValueOrDefault(0) - P56.GetValueOrDefault(0));
                }
                else declarationPozycje.P_57Specified = false;

                if ((P59.HasValue) || (P62.HasValue) || (P63.HasValue))
                {
                    declarationPozycje.P_60Specified = true;
                    // Three inputs here, floored at 0: for example 400+100-150 = 350.
                    declarationPozycje.P_60 = Math.Max(0,                        
                        P59.GetValueOrDefault(0) + P62.GetValueOrDefault(0) - P63.GetValueOrDefault(0));
                }
                else declarationPozycje.P_60Specified = false;

                if ((P64.HasValue) || (P65.HasValue))
                {
                    declarationPozycje.P_66Specified = true;
                    declarationPozycje.P_66 = Math.Max(0,
                        P64.GetValueOrDefault(0) - P65.GetValueOrDefault(0));
                }
                else declarationPozycje.P_66Specified = false;

                // P_70 and P_73 are only ever cleared, never computed. When P36, P41 and P55 are
                // all absent they lose their Specified flag; otherwise they keep the values read
                // from input.
                if ((!P36.HasValue) && (!P41.HasValue) && (!P55.HasValue))
                {
                    declarationPozycje.P_70Specified = false;
                    declarationPozycje.P_73Specified = false;
                }

                // P_71 and P_74 are likewise dropped when P86 is absent and otherwise kept as
                // read.
                if (!P86.HasValue)
                {
                    declarationPozycje.P_71Specified = false;
                    declarationPozycje.P_74Specified = false;
                }

                if ((P75.HasValue) || (P77.HasValue) || (P79.HasValue) || (P81.HasValue))
                {
                    declarationPozycje.P_82Specified = true;
                    // A plain sum with no floor: for example 10+0+5 with P81 missing gives 15.
                    declarationPozycje.P_82 =
                        P75.GetValueOrDefault(0) +
                        P77.GetValueOrDefault(0) +
                        P79.GetValueOrDefault(0) +
                        P81.GetValueOrDefault(0);
                }
                else declarationPozycje.P_82Specified = false;
            #endregion
            }

            // Runs even when PozycjeSzczegolowe is null, so the attachment totals are recomputed
            // independently of the main positions.
            SumUpFieldsZalacznikPITR(declaration);
        }

        /// <summary>
        /// Each of twelve rows takes three inputs and stores the first minus the second minus the
        /// third in the next position, from P12-P13-P14 into P_15 up to P56-P57-P58 into P_59.
        /// Results are not floored and can be negative. A row with none of its inputs present is
        /// skipped: its result keeps the value read in and adds nothing to P_60.
        /// </summary>
        void SumUpFieldsZalacznikPITR(Deklaracja declaration)
        {
            // A missing container or a missing PITR attachment ends the method with no changes,
            // which is the case whenever Construct saw a P_89 other than 1.
            Zalacznik_PITR PITR_ZAL = declaration.Zalaczniki == null ? null : declaration.Zalaczniki.Zalacznik_PITR;
            if (PITR_ZAL != null)
            {
                Zalacznik_PITRPozycjeSzczegolowe PITR_POZ = PITR_ZAL.PozycjeSzczegolowe;
                if (PITR_POZ != null)
                {
                    // Same copying approach as the main positions: an unspecified field becomes
                    // null, so the row checks below can tell empty rows apart.
                    decimal? P12 = PITR_POZ.P_12Specified ? (decimal?)PITR_POZ.P_12 : null;
                    decimal? P13 = PITR_POZ.P_13Specified ? (decimal?)PITR_POZ.P_13 : null;
                    decimal? P14 = PITR_POZ.P_14Specified ? (decimal?)PITR_POZ.P_14 : null;

                    decimal? P16 = PITR_POZ.P_16Specified ? (decimal?)PITR_POZ.P_16 : null;
                    decimal? P17 = PITR_POZ.P_17Specified ? (decimal?)PITR_POZ.P_17 : null;
                    decimal? P18 = PITR_POZ.P_18Specified ? (decimal?)PITR_POZ.P_18 : null;

                    decimal? P20 = PITR_POZ.P_20Specified ? (decimal?)PITR_POZ.P_20 : null;
                    decimal? P21 = PITR_POZ.P_21Specified ? (decimal?)PITR_POZ.P_21 : null;
                    decimal? P22 = PITR_POZ.P_22Specified ? (decimal?)PITR_POZ.P_22 : null;

                    decimal? P24 = PITR_POZ.P_24Specified ? (decimal?)PITR_POZ.P_24 : null;
                    decimal? P25 = PITR_POZ.P_25Specified ? (decimal?)PITR_POZ.P_25 : null;
                    decimal? P26 = PITR_POZ.P_26Specified ? (decimal?)PITR_POZ.P_26 : null;

                    decimal? P28 = PITR_POZ.P_28Specified ? (decimal?)PITR_POZ.P_28 : null;
                    decimal? P29 = PITR_POZ.P_29Specified ? (decimal?)PITR_POZ.P_29 : null;
                    decimal? P30 = PITR_POZ.P_30Specified ? (decimal?)PITR_POZ.P_30 : null;

                    decimal? P32 = PITR_POZ.P_32Specified ? (decimal?)PITR_POZ.P_32 : null;
                    decimal? P33 = PITR_POZ.P_33Specified ? (decimal?)PITR_POZ.P_33 : null;
                    decimal? P34 = PITR_POZ.P_34Specified ? (decimal?)PITR_POZ.P_34 : null;

                    decimal? P36 = PITR_POZ.P_36Specified ? (decimal?)PITR_POZ.P_36 : null;
                    decimal? P37 = PITR_POZ.P_37Specified ? (decimal?)PITR_POZ.P_37 : null;
                    decimal? P38 = PITR_POZ.P_38Specified ? (decimal?)PITR_POZ.P_38 : null;

                    decimal? P40 = PITR_POZ.P_40Specified ? (decimal?)PITR_POZ.P_40 : null;
                    decimal? P41 = PITR_POZ.P_41Specified ? (decimal?)PITR_POZ.P_41 : null;
                    decimal? P42 = PITR_POZ.P_42Specified ? (decimal?)PITR_POZ.P_42 : null;

                    decimal? P44 = PITR_POZ.P_44Specified ? (decimal?)PITR_POZ.P_44 : null;
                    decimal? P45 = PITR_POZ.P_45Specified ? (decimal?)PITR_POZ.P_45 : null;
                    decimal? P46 = PITR_POZ.P_46Specified ? (decimal?)PITR_POZ.P_46 : null;

                    decimal? P48 = PITR_POZ.P_48Specified ? (decimal?)PITR_POZ.P_48 : null;
                    decimal? P49 = PITR_POZ.P_49Specified ? (decimal?)PITR_POZ.P_49 : null;
                    decimal? P50 = PITR_POZ.P_50Specified ? (decimal?)PITR_POZ.P_50 : null;

                    decimal? P52 = PITR_POZ.P_52Specified ? (decimal?)PITR_POZ.P_52 : null;
                    decimal? P53 = PITR_POZ.P_53Specified ? (decimal?)PITR_POZ.P_53 : null;
                    decimal? P54 = PITR_POZ.P_54Specified ? (decimal?)PITR_POZ.P_54 : null;

                    decimal? P56 = PITR_POZ.P_56Specified ? (decimal?)PITR_POZ.P_56 : null;
                    decimal? P57 = PITR_POZ.P_57Specified ? (decimal?)PITR_POZ.P_57 : null;
                    decimal? P58 = PITR_POZ.P_58Specified ? (decimal?)PITR_POZ.P_58 : null;

                    // Running total of only the rows computed in this pass; a skipped row adds
                    // nothing even if its result position holds a value from input.
                    decimal P_60 = 0;
                    // A row is computed when any one of its three inputs is present, and the
                    // missing ones count as 0.
                    if (P12.HasValue || P13.HasValue || P14.HasValue)
                    {
                        PITR_POZ.P_15Specified = true;
                        // Example: P12=500, P13=100 and P14 missing give P_15 = 400, which is
                        // added to the running total.
                        PITR_POZ.P_15 = P12.GetValueOrDefault(0) - P13.GetValueOrDefault(0) - P14.GetValueOrDefault(0);
                        P_60 += PITR_POZ.P_15;
                    }
                    if (P16.HasValue || P17.HasValue || P18.HasValue)
                    {
                        PITR_POZ.P_19Specified = true;
                        PITR_POZ.P_19 = P16.GetValueOrDefault(0) - P17.GetValueOrDefault(0) - P18.GetValueOrDefault(0);
                        P_60 += PITR_POZ.P_19;
                    }
                    if (P20.HasValue || P21.HasValue || P22.HasValue)
                    {
                        PITR_POZ.P_23Specified = true;
                        PITR_POZ.P_23 = P20.GetValueOrDefault(0) - P21.GetValueOrDefault(0) - P22.GetValueOrDefault(0);
                        P_60 += PITR_POZ.P_23;
                    }
                    if (P24.HasValue || P25.HasValue || P26.HasValue)
                    {
                        PITR_POZ.P_27Specified = true;
                        PITR_POZ.P_27 = P24.GetValueOrDefault(0) - P25.GetValueOrDefault(0) - P26.GetValueOrDefault(0);
                        P_60 += PITR_POZ.P_27;
                    }
                    if (P28.HasValue || P29.HasValue || P30.HasValue)
                    {
                        PITR_POZ.P_31Specified = true;
                        PITR_POZ.P_31 = P28.GetValueOrDefault(0) - P29.GetValueOrDefault(0) - P30.GetValueOrDefault(0);
                        P_60 += PITR_POZ.P_31;
                    }
                    if (P32.HasValue || P33.HasValue || P34.HasValue)
                    {
                        PITR_POZ.P_35Specified = true;
                        PITR_POZ.P_35 = P32.GetValueOrDefault(0) - P33.GetValueOrDefault(0) - P34.GetValueOrDefault(0);
                        P_60 += PITR_POZ.P_35;
                    }
                    if (P36.HasValue || P37.HasValue || P38.HasValue)
                    {
                        PITR_POZ.P_39Specified = true;
                        PITR_POZ.P_39 = P36.GetValueOrDefault(0) - P37.GetValueOrDefault(0) - P38.GetValueOrDefault(0);
                        P_60 += PITR_POZ.P_39;
                    }
                    if (P40.HasValue || P41.HasValue || P42.HasValue)
                    {
                        PITR_POZ.P_43Specified = true;
                        PITR_POZ.P_43 = P40.GetValueOrDefault(0) - P41.GetValueOrDefault(0) - P42.GetValueOrDefault(0);
                        P_60 += PITR_POZ.P_43;
                    }
                    if (P44.HasValue || P45.HasValue || P46.HasValue)
                    {
                        PITR_POZ.P_47Specified = true;
                        PITR_POZ.P_47 = P44.GetValueOrDefault(0) - P45.GetValueOrDefault(0) - P46.GetValueOrDefault(0);
                        P_60 += PITR_POZ.P_47;
                    }
                    if (P48.HasValue || P49.HasValue || P50.HasValue)
                    {
                        PITR_POZ.P_51Specified = true;
                        PITR_POZ.P_51 = P48.GetValueOrDefault(0) - P49.GetValueOrDefault(0) - P50.GetValueOrDefault(0);
                        P_60 += PITR_POZ.P_51;
                    }
                    if (P52.HasValue || P53.HasValue || P54.HasValue)
                    {
                        PITR_POZ.P_55Specified = true;
                        PITR_POZ.P_55 = P52.GetValueOrDefault(0) - P53.GetValueOrDefault(0) - P54.GetValueOrDefault(0);
                        P_60 += PITR_POZ.P_55;
                    }
                    if (P56.HasValue || P57.HasValue || P58.HasValue)
                    {
                        PITR_POZ.P_59Specified = true;
                        PITR_POZ.P_59 = P56.GetValueOrDefault(0) - P57.GetValueOrDefault(0) - P58.GetValueOrDefault(0);
                        P_60 += PITR_POZ.P_59;
                    }
                    // Always assigned, so P_60 becomes 0 when no row has any input, replacing
                    // whatever PZ2060 supplied. Example: rows giving 400 and -50 yield P_60 = 350.
                    PITR_POZ.P_60 = P_60;
                }
            }
        }

    }
}
