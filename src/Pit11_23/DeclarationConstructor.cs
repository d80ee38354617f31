/*
 * Builds a declaration object of the Pit11_23 form from a flat dictionary that maps field codes to
 * strings, and serializes it to an XmlDocument. Construct stores the dictionary in a field and
 * then calls private builders for the header, the two subjects and the detail positions. Each
 * builder reads its values through GetValue, which hands the raw strings to
 * ValueDataTypeConverter. Depending on the filing purpose and on P_76, Construct adds ORD-ZU and
 * PIT-R attachments, and SumUpFields then recomputes derived totals before the object becomes XML.
 * The public SumUpFields overload runs the same recomputation on an existing XmlDocument by
 * deserializing it, updating totals and serializing it again, without reading the field
 * dictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using eDeklaracje.TaxDeclarationFormContracts;
using TKodKrajuWydania = eDeklaracje.TaxDeclarationForms.TKodKraju;
namespace eDeklaracje.TaxDeclarationForms.Pit11_23
{
    /// <summary>
    /// One instance can serve several Construct calls. Each call replaces the stored dictionary, so
    /// the builders read only the values of the latest call.
    /// </summary>
    class DeclarationConstructor
    {
        /// <summary>
        /// Created once from the form type given to the constructor. Both GetValue overloads pass
        /// it the field code together with the raw string.
        /// </summary>
        ValueDataTypeConverter valueConverter;
        /// <summary>
        /// Null until Construct assigns it, then read by every builder through GetValue. The
        /// builders must therefore not run before Construct has stored a dictionary.
        /// </summary>
        Dictionary<string, string> taxDeclarationFields;

        /// <summary>
        /// Used in both directions: Create with a Deklaracja yields an XmlDocument, and Create with
        /// an XmlDocument yields a Deklaracja, which the public SumUpFields overload needs.
        /// </summary>
        XmlCreator<Deklaracja> xmlCreator;

        /// <summary>
        /// Only prepares the converter and the XML creator. No field values are read until
        /// Construct.
        /// </summary>
        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            valueConverter = new ValueDataTypeConverter(formType);
            xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        /// <summary>
        /// Precondition: the dictionary must not be null, because GetValue calls TryGetValue on it.
        /// Keys absent from it reach the converter as null and take whatever fallback each call
        /// site passes.
        /// </summary>
        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            // Stored before any builder runs, because the builders read through this field rather
            // than through a parameter.
            this.taxDeclarationFields = taxDeclarationFields;

            Deklaracja declaration = new Deklaracja();
            
            // The header is built before the attachment checks below, because its purpose code
            // decides whether ORD-ZU is added.
            declaration.Naglowek = Naglowek();
            declaration.Podmiot1 = Podmiot1();
            declaration.Podmiot2 = Podmiot2();
            // This block also sets P_76, which decides the PIT-R attachment. A missing P076 gives
            // 2, so that attachment is left out unless the input says 1.
            declaration.PozycjeSzczegolowe = PozycjeSzczegolowe();

            // zalacznik ORD-ZU
            if (declaration.Naglowek.CelZlozenia.Value == 2)
            {
                // The attachments container is created on first use. The PIT-R branch below reuses
                // it when both attachments are needed.
                declaration.Zalaczniki = new DeklaracjaZalaczniki();
                declaration.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();
            }
            
            // zalacznik PIT-R
            if (declaration.PozycjeSzczegolowe.P_76 == 1)
            {
                // Checked so that a container already holding ORD-ZU is kept rather than replaced
                // by an empty one.
                if (declaration.Zalaczniki == null)
                {
                    declaration.Zalaczniki = new DeklaracjaZalaczniki();
                }

                declaration.Zalaczniki.Zalacznik_PITR = WypelnijPITR();
            }
            // Runs after all builders so totals come from the final values. Derived positions
            // overwrite what the dictionary gave for them; for example, an input P031 is replaced
            // whenever P029, P030, P034 or P035 is present.
            SumUpFields(declaration);
            // The returned document carries the recomputed totals, not the raw dictionary values
            // for those positions.
            return xmlCreator.Create(declaration);
        }
        /// <summary>
        /// Recomputes totals of an already built declaration: it deserializes the document, applies
        /// the same rules as Construct and serializes a new document. The stored field dictionary
        /// is not read on this path, so it may be called before any Construct.
        /// </summary>
        public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
        {
            Deklaracja declaration = xmlCreator.Create(xmlDeclaration);
            SumUpFields(declaration);
            return xmlCreator.Create(declaration);
        }

        /// <summary>
        /// Without a fallback, a missing key sends null to the converter. What comes back for null
        /// depends on ValueDataTypeConverter.
        /// </summary>
        T GetValue<T>(string fieldName)
        {
            string value = null;
            // TryGetValue leaves value null when the key is absent, so an absent key and a null
            // entry look the same to the converter.
            taxDeclarationFields.TryGetValue(fieldName, out value);
            return valueConverter.GetValue<T>(fieldName, value);
        }

        /// <summary>
        /// Same lookup, but the fallback is passed to the converter too. Call sites such as P004,
        /// P006, P007 and P076 use it to supply values the dictionary lacks.
        /// </summary>
        T GetValue<T>(string fieldName, T defaultValue)
        {
            string value = null;
            taxDeclarationFields.TryGetValue(fieldName, out value);
            return valueConverter.GetValue<T>(fieldName, value, defaultValue);
        }

        /// <summary>
        /// Fills the header with the form code, the fixed variant 23, the tax year, the office code
        /// and the filing purpose.
        /// </summary>
        private TNaglowek Naglowek()
        {
            TNaglowek naglowek = new TNaglowek();
            naglowek.KodFormularza = KodFormularza();
            naglowek.WariantFormularza = 23;
            // A missing P004 falls back to the year before the current clock year, so a run in
            // year N writes N-1. The int is stored as a string.
            naglowek.Rok = GetValue<int>("P004", (DateTime.Now.Year - 1)).ToString();

            // The empty fallback keeps the value non-null for StartsWith. An empty code becomes
            // the bare prefix; if that names no member, the parse fails and is ignored.
            string kodUrzedu = GetValue<string>("P005", "");
            try
            {
                // The code expects enum member names with an Item prefix, so bare codes get one:
                // input 1234 becomes Item1234, while Item1234 is used unchanged.
                if (!kodUrzedu.StartsWith("Item"))
                    kodUrzedu = "Item" + kodUrzedu;
                // Enum.Parse is case-sensitive here and throws for unknown names. The empty catch
                // swallows that, and also a null code failing at StartsWith, leaving KodUrzedu at
                // its default instead of aborting the build.
                naglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), kodUrzedu);
            }
            catch { }

            // Construct later compares the Value of this object with 2 to decide on the ORD-ZU
            // attachment.
            naglowek.CelZlozenia = CelZlozenia();

            return naglowek;
        }

        private DeklaracjaPodmiot1 Podmiot1()
        {
            DeklaracjaPodmiot1 p1 = new DeklaracjaPodmiot1();

            // P007 selects the filer type. 1, also the fallback, gives a non-physical person
            // identifier; 2 gives a physical person; any other value leaves Item null.
            int p1Type = GetValue<int>("P007", 1);

            if (p1Type == 1)
            {
                p1.Item = IdentyfikatorOsobyNiefizycznej();
            } 
            else if (p1Type == 2)
            {
                p1.Item = IdentyfikatorOsobyFizycznej();
            }

            return p1;
        }

        /// <summary>
        /// The taxpayer always gets both an identity and a residence address object, even when
        /// every field behind them is missing.
        /// </summary>
        private DeklaracjaPodmiot2 Podmiot2()
        {
            return new DeklaracjaPodmiot2()
            {
                OsobaFizyczna = IdentyfikatorOsobyFizycznejPodatnik(),
                AdresZamieszkania = AdresPodatnik()
            };
        }

        /// <summary>
        /// Reads positions P_10 to P_76 one by one. Decimal positions get a value and a Specified
        /// flag that is true only when the field was present. Positions typed as strings get the
        /// integer part of the value and stay null when absent.
        /// </summary>
        private PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            decimal? val;
            int? iVal;

            var p = new PozycjeSzczegolowe();

            // P_10
            iVal = GetValue<int?>("P010", 1);
            // Convert.ToSByte throws for values outside -128..127, and iVal.Value throws if the
            // converter returned null. In either case the catch leaves P_10 at its default.
            try { p.P_10 = Convert.ToSByte(iVal.Value); }catch { }

            // P_28
            iVal = GetValue<int?>("P028", null);
            // Only 1 to 4 are accepted. A missing value, or a value such as 5, clears
            // P_28Specified, so the position counts as absent.
            if (iVal!=null && iVal.Value >= 1 && iVal.Value <= 4)
            {
                p.P_28 = Convert.ToSByte(iVal.Value);
                p.P_28Specified = true;
            }
            else
            {
                p.P_28Specified = false;
            }

            // P29
            val = GetValue<decimal?>("P029", null);
            // When absent, P_29 keeps its default but its flag is false. SumUpFields reads these
            // flags to tell an entered zero from a missing value.
            if (val != null)
            {
                p.P_29 = val.Value;
            }
            p.P_29Specified = val != null;

            // P30
            val = GetValue<decimal?>("P030", null);
            if (val != null)
            {
                p.P_30 = val.Value;
            }
            p.P_30Specified = val != null;

            // P31
            val = GetValue<decimal?>("P031", null);
            if (val != null)
            {
                p.P_31 = val.Value;
            }
            p.P_31Specified = val != null;

            // P32
            val = GetValue<decimal?>("P032", null);
            if (val != null)
            {
                p.P_32 = val.Value;
            }
            p.P_32Specified = val != null;

            // P33
            val = GetValue<decimal?>("P033", null);
            if (val != null)
            {
                // This position is a string. The decimal is cast to int, truncating toward zero,
                // so 12.9 gives 12 and -3.7 gives -3. Values outside the int range throw
                // OverflowException, which is not caught here. When absent it stays null and has
                // no flag.
                p.P_33 = ((int)val.Value).ToString();
            }

            // P34
            val = GetValue<decimal?>("P034", null);
            if (val != null)
            {
                // P_34 is added into P_31 by SumUpFields, alongside P_29, with P_30 and P_35
                // subtracted.
                p.P_34 = val.Value;
            }
            p.P_34Specified = val != null;

            // P35
            val = GetValue<decimal?>("P035", null);
            if (val != null)
            {
                // P_35 is the second subtrahend of the P_31 total.
                p.P_35 = val.Value;
            }
            p.P_35Specified = val != null;

            // P36
            val = GetValue<decimal?>("P036", null);
            if (val != null)
            {
                // Source of P_37, which SumUpFields sets to P_36 clamped at zero.
                p.P_36 = val.Value;
            }
            p.P_36Specified = val != null;

            // P37
            val = GetValue<decimal?>("P037", null);
            if (val != null)
            {
                // Overwritten by SumUpFields whenever P_36 is present; otherwise the P037 input
                // stays.
                p.P_37 = val.Value;
            }
            p.P_37Specified = val != null;

            // P38
            val = GetValue<decimal?>("P038", null);
            if (val != null)
            {
                // Truncated to an integer string in the same way as P_33.
                p.P_38 = ((int)val.Value).ToString();
            }

            // P39
            val = GetValue<decimal?>("P039", null);
            if (val != null)
            {
                // Source of P_40, which SumUpFields sets to this value clamped at zero.
                p.P_39 = val.Value;
            }
            p.P_39Specified = val != null;

            // P40
            val = GetValue<decimal?>("P040", null);
            if (val != null)
            {
                p.P_40 = val.Value;
            }
            p.P_40Specified = val != null;

            // P41
            val = GetValue<decimal?>("P041", null);
            if (val != null)
            {
                p.P_41 = val.Value;
            }
            p.P_41Specified = val != null;

            // P42
            val = GetValue<decimal?>("P042", null);
            if (val != null)
            {
                p.P_42 = ((int)val.Value).ToString();
            }

            // P43
            val = GetValue<decimal?>("P043", null);
            if (val != null)
            {
                // Source of P_44, which SumUpFields sets to this value clamped at zero.
                p.P_43 = val.Value;
            }
            p.P_43Specified = val != null;

            // P44
            val = GetValue<decimal?>("P044", null);
            if (val != null)
            {
                p.P_44 = val.Value;
            }
            p.P_44Specified = val != null;

            // P45
            val = GetValue<decimal?>("P045", null);
            if (val != null)
            {
                p.P_45 = ((int)val.Value).ToString();
            }

            // P46
            val = GetValue<decimal?>("P046", null);
            if (val != null)
            {
                // Source of P_47, which SumUpFields sets to this value clamped at zero.
                p.P_46 = val.Value;
            }
            p.P_46Specified = val != null;

            // P47
            val = GetValue<decimal?>("P047", null);
            if (val != null)
            {
                p.P_47 = val.Value;
            }
            p.P_47Specified = val != null;

            // P48
            val = GetValue<decimal?>("P048", null);
            if (val != null)
            {
                p.P_48 = ((int)val.Value).ToString();
            }

            // P49
            val = GetValue<decimal?>("P049", null);
            if (val != null)
            {
                // P_49 minus P_50, clamped at zero, becomes P_51 in SumUpFields.
                p.P_49 = val.Value;
            }
            p.P_49Specified = val != null;

            // P50
            val = GetValue<decimal?>("P050", null);
            if (val != null)
            {
                p.P_50 = val.Value;
            }
            p.P_50Specified = val != null;

            // P51
            val = GetValue<decimal?>("P051", null);
            if (val != null)
            {
                // Replaced by SumUpFields whenever P_49 or P_50 is present.
                p.P_51 = val.Value;
            }
            p.P_51Specified = val != null;

            // P52
            val = GetValue<decimal?>("P052", null);
            if (val != null)
            {
                p.P_52 = ((int)val.Value).ToString();
            }

            // P53
            val = GetValue<decimal?>("P053", null);
            if (val != null)
            {
                // P_53 minus P_54, clamped at zero, becomes P_55 in SumUpFields.
                p.P_53 = val.Value;
            }
            p.P_53Specified = val != null;

            // P54
            val = GetValue<decimal?>("P054", null);
            if (val != null)
            {
                p.P_54 = val.Value;
            }
            p.P_54Specified = val != null;

            // P55
            val = GetValue<decimal?>("P055", null);
            if (val != null)
            {
                p.P_55 = val.Value;
            }
            p.P_55Specified = val != null;

            // P56
            val = GetValue<decimal?>("P056", null);
            if (val != null)
            {
                p.P_56 = ((int)val.Value).ToString();
            }

            // P57
            val = GetValue<decimal?>("P057", null);
            if (val != null)
            {
                // P_57 is the first addend of the P_58 total in SumUpFields.
                p.P_57 = val.Value;
            }
            p.P_57Specified = val != null;

            // P58
            val = GetValue<decimal?>("P058", null);
            if (val != null)
            {
                // Replaced by SumUpFields whenever P_57, P_60 or P_61 is present.
                p.P_58 = val.Value;
            }
            p.P_58Specified = val != null;

            // P59
            val = GetValue<decimal?>("P059", null);
            if (val != null)
            {
                p.P_59 = ((int)val.Value).ToString();
            }

            // P60
            val = GetValue<decimal?>("P060", null);
            if (val != null)
            {
                // Though numbered after P_58, this value is an input to it: SumUpFields adds P_60
                // to P_57.
                p.P_60 = val.Value;
            }
            p.P_60Specified = val != null;

            // P61
            val = GetValue<decimal?>("P061", null);
            if (val != null)
            {
                // Subtracted in the P_58 total in SumUpFields.
                p.P_61 = val.Value;
            }
            p.P_61Specified = val != null;

            // P62
            val = GetValue<decimal?>("P062", null);
            if (val != null)
            {
                // P_62 minus P_63, clamped at zero, becomes P_64 in SumUpFields.
                p.P_62 = val.Value;
            }
            p.P_62Specified = val != null;

            // P63
            val = GetValue<decimal?>("P063", null);
            if (val != null)
            {
                p.P_63 = val.Value;
            }
            p.P_63Specified = val != null;

            // P64
            val = GetValue<decimal?>("P064", null);
            if (val != null)
            {
                p.P_64 = val.Value;
            }
            p.P_64Specified = val != null;

            // P65
            val = GetValue<decimal?>("P065", null);
            if (val != null)
            {
                p.P_65 = ((int)val.Value).ToString();
            }

            // P66
            val = GetValue<decimal?>("P066", null);
            if (val != null)
            {
                // Source of P_67, which SumUpFields sets to this value clamped at zero.
                p.P_66 = val.Value;
            }
            p.P_66Specified = val != null;

            // P67
            val = GetValue<decimal?>("P067", null);
            if (val != null)
            {
                p.P_67 = val.Value;
            }
            p.P_67Specified = val != null;

            // P68
            val = GetValue<decimal?>("P068", null);
            if (val != null)
            {
                // SumUpFields does not touch positions P_68 to P_75, so the values read from here
                // on are written as read.
                p.P_68 = val.Value;
            }
            p.P_68Specified = val != null;

            // P69
            val = GetValue<decimal?>("P069", null);
            if (val != null)
            {
                p.P_69 = ((int)val.Value).ToString();
            }

            // P70
            val = GetValue<decimal?>("P070", null);
            if (val != null)
            {
                p.P_70 = val.Value;
            }
            p.P_70Specified = val != null;

            // P71
            val = GetValue<decimal?>("P071", null);
            if (val != null)
            {
                p.P_71 = val.Value;
            }
            p.P_71Specified = val != null;

            // P72
            val = GetValue<decimal?>("P072", null);
            if (val != null)
            {
                p.P_72 = val.Value;
            }
            p.P_72Specified = val != null;

            // P73
            val = GetValue<decimal?>("P073", null);
            if (val != null)
            {
                p.P_73 = val.Value;
            }
            p.P_73Specified = val != null;

            // P74
            val = GetValue<decimal?>("P074", null);
            if (val != null)
            {
                p.P_74 = val.Value;
            }
            p.P_74Specified = val != null;

            // P75
            val = GetValue<decimal?>("P075", null);
            if (val != null)
            {
                p.P_75 = val.Value;
            }
            p.P_75Specified = val != null;

            // P76
            p.P_76 = Convert.ToSByte(GetValue<int>("P076", 2));

            // P_76 is set just above without a try block. A missing P076 gives 2, and a value
            // outside -128..127 makes Convert.ToSByte throw out of Construct.
            return p;
        }

        /// <summary>
        /// Builds the residence address from P018 to P027. Wrapped elements are created only for
        /// non-empty values, while Wojewodztwo, Powiat, Gmina and Poczta are assigned as returned,
        /// possibly null.
        /// </summary>
        private DeklaracjaPodmiot2AdresZamieszkania AdresPodatnik()
        {
            var dpaz = new DeklaracjaPodmiot2AdresZamieszkania();

            // kraj
            string kodKraju = GetValue<string>("P018");
            // A missing or empty P018 leaves KodKraju null. A present but unparseable code falls
            // back to PL rather than being dropped.
            if (!string.IsNullOrEmpty(kodKraju))
            {
                dpaz.KodKraju = new DeklaracjaPodmiot2AdresZamieszkaniaKodKraju();
                try
                {
                    // Matching is by member name and case-sensitive, so PL parses but pl lands in
                    // the catch. Enum.Parse also accepts a numeric string, giving the value with
                    // that number even if no member defines it.
                    dpaz.KodKraju.Value = (TKodKrajuWydania)Enum.Parse(typeof(TKodKrajuWydania), kodKraju);
                }
                catch
                {
                    dpaz.KodKraju.Value = TKodKrajuWydania.PL;
                }
            }
            
            dpaz.Wojewodztwo = GetValue<string>("P019");
            dpaz.Powiat = GetValue<string>("P020");
            dpaz.Gmina = GetValue<string>("P021");

            string val;
            // Ulica
            val = GetValue<string>("P022");
            // An empty string is treated like a missing one, so no empty Ulica element is created.
            // The same holds for the house number, flat number, town and postal code below.
            if (!string.IsNullOrEmpty(val))
            {
                dpaz.Ulica = new DeklaracjaPodmiot2AdresZamieszkaniaUlica();
                dpaz.Ulica.Value = val;
            }

            // Nr Domu
            val = GetValue<string>("P023");
            if (!string.IsNullOrEmpty(val))
            {
                dpaz.NrDomu = new DeklaracjaPodmiot2AdresZamieszkaniaNrDomu();
                dpaz.NrDomu.Value = val;
            }

            // Nr lokalu
            val = GetValue<string>("P024");
            if (!string.IsNullOrEmpty(val))
            {
                dpaz.NrLokalu = new DeklaracjaPodmiot2AdresZamieszkaniaNrLokalu();
                dpaz.NrLokalu.Value = val;
            }

            // Miejscowosc
            val = GetValue<string>("P025");
            if (!string.IsNullOrEmpty(val))
            {
                dpaz.Miejscowosc = new DeklaracjaPodmiot2AdresZamieszkaniaMiejscowosc();
                dpaz.Miejscowosc.Value = val;
            }

            // Kod pocztowy
            val = GetValue<string>("P026");
            if (!string.IsNullOrEmpty(val))
            {
                dpaz.KodPocztowy = new DeklaracjaPodmiot2AdresZamieszkaniaKodPocztowy();
                dpaz.KodPocztowy.Value = val;
            }

            // Assigned directly, so a missing P027 leaves Poczta as whatever the converter returns
            // for null.
            dpaz.Poczta = GetValue<string>("P027");

            return dpaz;
        }

        /// <summary>
        /// Used for Podmiot1 when P007 is 2. It reads P001 as NIP, the same key the non-physical
        /// variant uses.
        /// </summary>
        private TIdentyfikatorOsobyFizycznej2 IdentyfikatorOsobyFizycznej()
        {
            return new TIdentyfikatorOsobyFizycznej2()
            {
                NIP=GetValue<string>("P001"),
                Nazwisko=GetValue<string>("P009_1"),
                ImiePierwsze=GetValue<string>("P009_2"),
                DataUrodzenia=GetValue<DateTime>("P009_3")
            };
        }

        private DeklaracjaPodmiot2OsobaFizyczna IdentyfikatorOsobyFizycznejPodatnik()
        {
            var dpofzy = new DeklaracjaPodmiot2OsobaFizyczna();

            // NIP / PESEL
            string pesel_nip = GetValue<string>("P011");
            // The identifier kind is chosen by length only: 11 characters gives PESEL, and any
            // other length, including an empty string, gives NIP. A null P011 leaves both Item and
            // ItemElementName unset.
            if (pesel_nip != null)
            {
                if (pesel_nip.Length == 11)
                {
                    dpofzy.ItemElementName = ItemChoiceType.PESEL;
                }
                else
                {
                    dpofzy.ItemElementName = ItemChoiceType.NIP;
                }

                dpofzy.Item = pesel_nip;
            }

            // Nr Id
            string nrId = GetValue<string>("P012");
            // NrId is created only for a non-empty P012, so an empty string produces no element.
            if (!string.IsNullOrEmpty(nrId))
            {
                var dpofzynrId = new DeklaracjaPodmiot2OsobaFizycznaNrId();
                dpofzynrId.Value = nrId;
                dpofzy.NrId = dpofzynrId;
            }

            // Rodzaj nr Id
            int? rodzajNrId = GetValue<int?>("P013", null);
            // P013 is narrowed to sbyte without a catch, so a value outside -128..127 throws out
            // of Construct.
            if (rodzajNrId != null && rodzajNrId.HasValue)
            {
                var dpofzyRNi = new DeklaracjaPodmiot2OsobaFizycznaRodzajNrId();
                dpofzyRNi.Value = Convert.ToSByte(rodzajNrId.Value);
                dpofzy.RodzajNrId = dpofzyRNi;
            }

            // Kraj wydania
            string kodKraju = GetValue<string>("P014");
            if (!string.IsNullOrEmpty(kodKraju))
            {
                try
                {
                    var dpofzyKKW = new DeklaracjaPodmiot2OsobaFizycznaKodKrajuWydania();
                    // Unlike the address country, an unknown code here is dropped: the wrapper is
                    // assigned only after Parse succeeds, so KodKrajuWydania stays null.
                    dpofzyKKW.Value = (TKodKrajuWydania)Enum.Parse(typeof(TKodKrajuWydania), kodKraju);
                    dpofzy.KodKrajuWydania = dpofzyKKW;
                }
                catch { }
            }

            dpofzy.Nazwisko = GetValue<string>("P015");
            dpofzy.ImiePierwsze = GetValue<string>("P016");
            // The birth date is read as a non-nullable DateTime, so a missing P017 yields whatever
            // the converter returns for null.
            dpofzy.DataUrodzenia = GetValue<DateTime>("P017");

            return dpofzy;
        }

        /// <summary>
        /// Used for Podmiot1 when P007 is 1 or missing.
        /// </summary>
        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            // NIP
            var ton = new TIdentyfikatorOsobyNiefizycznej() { NIP = GetValue<string>("P001") };
            
            // Nazwa
            ton.PelnaNazwa = GetValue<string>("P008");

            string val;
            // Czesc I 8akapit
            val = GetValue<string>("P008_1");
            // A non-empty P008_1 replaces the name read from P008; an empty or missing one keeps
            // P008.
            if (!string.IsNullOrEmpty(val))
            {
                ton.PelnaNazwa = val;
            }

            // REGON
            val = GetValue<string>("P008_2");
            if (!string.IsNullOrEmpty(val))
            {
                // Hyphens are removed, so 123-456-789 becomes 123456789. Null and empty values are
                // stored unchanged.
                val = val.Replace("-", "");
            }
            ton.REGON = val;

            return ton;
        }

        private TNaglowekCelZlozenia CelZlozenia()
        {
            var tnczl = new TNaglowekCelZlozenia();
            // A missing P006 defaults to 1, the first filing, which adds no ORD-ZU attachment in
            // Construct.
            int celZlozenia = GetValue<int>("P006", 1);
            try
            {
                // Values outside -128..127 throw and are swallowed, leaving Value at its default,
                // which Construct then compares with 2.
                tnczl.Value = Convert.ToSByte(celZlozenia);
            }
            catch { }
            return tnczl;
        }

        /// <summary>
        /// Nothing is read from the dictionary. The code object is returned with only its own
        /// default state.
        /// </summary>
        private TNaglowekKodFormularza KodFormularza()
        {
            return new TNaglowekKodFormularza();
        }
        
        #region ORD-ZU

        /// <summary>
        /// Called only when the purpose is 2. The header carries variant 2, and P_13 is always
        /// created, holding the PZ1013 value even when that key is absent.
        /// </summary>
        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            var ordzu = new Zalacznik_ORDZU();

            ordzu.Naglowek = NaglowekORDZU();
            ordzu.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();

            ordzu.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();
            ordzu.PozycjeSzczegolowe.P_13.Value = GetValue<string>("PZ1013");

            return ordzu;
        }

        private TNaglowek_ORDZU NaglowekORDZU()
        {
            return new TNaglowek_ORDZU()
            {
                KodFormularza = new TNaglowek_ORDZUKodFormularza(),
                WariantFormularza = 2
            };
        }
        #endregion

        #region PIT-R

        /// <summary>
        /// Called only when P_76 is 1. The header carries variant 18, and the positions come from
        /// PZ2012 to PZ2060.
        /// </summary>
        private Zalacznik_PITR WypelnijPITR()
        {
            var ordzu = new Zalacznik_PITR();

            ordzu.Naglowek = NaglowekPITR();
            ordzu.PozycjeSzczegolowe = PozycjeSzczegolowePITR();

            return ordzu;
        }

        private TNaglowek_PITR NaglowekPITR()
        {
            return new TNaglowek_PITR()
            {
                KodFormularza = new TNaglowek_PITRKodFormularza(),
                WariantFormularza = 18
            };
        }

        /// <summary>
        /// Reads PZ2012 to PZ2059 with the same value-and-Specified pattern as the main positions.
        /// Every fourth position from P_15 to P_59 is later recomputed by SumUpFieldsZalacznikPITR
        /// from the three positions before it.
        /// </summary>
        private Zalacznik_PITRPozycjeSzczegolowe PozycjeSzczegolowePITR()
        {
            var pit = new Zalacznik_PITRPozycjeSzczegolowe();

            // P_12
            decimal? val = GetValue<decimal?>("PZ2012", null);
            if (val != null)
            {
                pit.P_12 = val.Value;
            }
            // P_12 is the minuend of P_15. P_13 and P_14 below are subtracted from it.
            pit.P_12Specified = val != null;

            // P_13
            val = GetValue<decimal?>("PZ2013", null);
            if (val != null)
            {
                pit.P_13 = val.Value;
            }
            pit.P_13Specified = val != null;

            // P_14
            val = GetValue<decimal?>("PZ2014", null);
            if (val != null)
            {
                pit.P_14 = val.Value;
            }
            pit.P_14Specified = val != null;

            // P_15
            val = GetValue<decimal?>("PZ2015", null);
            if (val != null)
            {
                pit.P_15 = val.Value;
            }
            pit.P_15Specified = val != null;
            
            // P_16
            val = GetValue<decimal?>("PZ2016", null);
            if (val != null)
            {
                pit.P_16 = val.Value;
            }
            // P_19, like the other derived positions read here, is overwritten whenever any of its
            // three inputs is present.
            pit.P_16Specified = val != null;

            // P_17
            val = GetValue<decimal?>("PZ2017", null);
            if (val != null)
            {
                pit.P_17 = val.Value;
            }
            pit.P_17Specified = val != null;

            // P_18
            val = GetValue<decimal?>("PZ2018", null);
            if (val != null)
            {
                pit.P_18 = val.Value;
            }
            pit.P_18Specified = val != null;

            // P_19
            val = GetValue<decimal?>("PZ2019", null);
            if (val != null)
            {
                pit.P_19 = val.Value;
            }
            pit.P_19Specified = val != null;

            // P_20
            val = GetValue<decimal?>("PZ2020", null);
            if (val != null)
            {
                pit.P_20 = val.Value;
            }
            pit.P_20Specified = val != null;

            // P_21
            val = GetValue<decimal?>("PZ2021", null);
            if (val != null)
            {
                pit.P_21 = val.Value;
            }
            pit.P_21Specified = val != null;

            // P_22
            val = GetValue<decimal?>("PZ2022", null);
            if (val != null)
            {
                pit.P_22 = val.Value;
            }
            pit.P_22Specified = val != null;

            // P_23
            val = GetValue<decimal?>("PZ2023", null);
            if (val != null)
            {
                pit.P_23 = val.Value;
            }
            pit.P_23Specified = val != null;

            // P_24
            val = GetValue<decimal?>("PZ2024", null);
            if (val != null)
            {
                pit.P_24 = val.Value;
            }
            pit.P_24Specified = val != null;
            
            // P_25
            val = GetValue<decimal?>("PZ2025", null);
            if (val != null)
            {
                pit.P_25 = val.Value;
            }
            pit.P_25Specified = val != null;

            // P_26
            val = GetValue<decimal?>("PZ2026", null);
            if (val != null)
            {
                pit.P_26 = val.Value;
            }
            pit.P_26Specified = val != null;

            // P_27
            val = GetValue<decimal?>("PZ2027", null);
            if (val != null)
            {
                pit.P_27 = val.Value;
            }
            pit.P_27Specified = val != null;

            // P_28
            val = GetValue<decimal?>("PZ2028", null);
            if (val != null)
            {
                pit.P_28 = val.Value;
            }
            pit.P_28Specified = val != null;

            // P_29
            val = GetValue<decimal?>("PZ2029", null);
            if (val != null)
            {
                pit.P_29 = val.Value;
            }
            pit.P_29Specified = val != null;
            
            // P_30
            val = GetValue<decimal?>("PZ2030", null);
            if (val != null)
            {
                pit.P_30 = val.Value;
            }
            pit.P_30Specified = val != null;

            // P_31
            val = GetValue<decimal?>("PZ2031", null);
            if (val != null)
            {
                pit.P_31 = val.Value;
            }
            pit.P_31Specified = val != null;

            // P_32
            val = GetValue<decimal?>("PZ2032", null);
            if (val != null)
            {
                pit.P_32 = val.Value;
            }
            pit.P_32Specified = val != null;

            // P_33
            val = GetValue<decimal?>("PZ2033", null);
            if (val != null)
            {
                pit.P_33 = val.Value;
            }
            pit.P_33Specified = val != null;

            // P_34
            val = GetValue<decimal?>("PZ2034", null);
            if (val != null)
            {
                pit.P_34 = val.Value;
            }
            pit.P_34Specified = val != null;

            // P_35
            val = GetValue<decimal?>("PZ2035", null);
            if (val != null)
            {
                pit.P_35 = val.Value;
            }
            pit.P_35Specified = val != null;

            // P_36
            val = GetValue<decimal?>("PZ2036", null);
            if (val != null)
            {
                pit.P_36 = val.Value;
            }
            pit.P_36Specified = val != null;

            // P_37
            val = GetValue<decimal?>("PZ2037", null);
            if (val != null)
            {
                pit.P_37 = val.Value;
            }
            pit.P_37Specified = val != null;

            // P_38
            val = GetValue<decimal?>("PZ2038", null);
            if (val != null)
            {
                pit.P_38 = val.Value;
            }
            pit.P_38Specified = val != null;

            // P_39
            val = GetValue<decimal?>("PZ2039", null);
            if (val != null)
            {
                pit.P_39 = val.Value;
            }
            pit.P_39Specified = val != null;

            // P_40
            val = GetValue<decimal?>("PZ2040", null);
            if (val != null)
            {
                pit.P_40 = val.Value;
            }
            pit.P_40Specified = val != null;

            // P_41
            val = GetValue<decimal?>("PZ2041", null);
            if (val != null)
            {
                pit.P_41 = val.Value;
            }
            pit.P_41Specified = val != null;
            
            // P_42
            val = GetValue<decimal?>("PZ2042", null);
            if (val != null)
            {
                pit.P_42 = val.Value;
            }
            pit.P_42Specified = val != null;

            // P_43
            val = GetValue<decimal?>("PZ2043", null);
            if (val != null)
            {
                pit.P_43 = val.Value;
            }
            pit.P_43Specified = val != null;

            // P_44
            val = GetValue<decimal?>("PZ2044", null);
            if (val != null)
            {
                pit.P_44 = val.Value;
            }
            pit.P_44Specified = val != null;

            // P_45
            val = GetValue<decimal?>("PZ2045", null);
            if (val != null)
            {
                pit.P_45 = val.Value;
            }
            pit.P_45Specified = val != null;

            // P_46
            val = GetValue<decimal?>("PZ2046", null);
            if (val != null)
            {
                pit.P_46 = val.Value;
            }
            pit.P_46Specified = val != null;

            // P_47
            val = GetValue<decimal?>("PZ2047", null);
            if (val != null)
            {
                pit.P_47 = val.Value;
            }
            pit.P_47Specified = val != null;

            // P_48
            val = GetValue<decimal?>("PZ2048", null);
            if (val != null)
            {
                pit.P_48 = val.Value;
            }
            pit.P_48Specified = val != null;

            // P_49
            val = GetValue<decimal?>("PZ2049", null);
            if (val != null)
            {
                pit.P_49 = val.Value;
            }
            pit.P_49Specified = val != null;

            // P_50
            val = GetValue<decimal?>("PZ2050", null);
            if (val != null)
            {
                pit.P_50 = val.Value;
            }
            pit.P_50Specified = val != null;

            // P_51
            val = GetValue<decimal?>("PZ2051", null);
            if (val != null)
            {
                pit.P_51 = val.Value;
            }
            pit.P_51Specified = val != null;

            // P_52
            val = GetValue<decimal?>("PZ2052", null);
            if (val != null)
            {
                pit.P_52 = val.Value;
            }
            pit.P_52Specified = val != null;

            // P_53
            val = GetValue<decimal?>("PZ2053", null);
            if (val != null)
            {
                pit.P_53 = val.Value;
            }
            pit.P_53Specified = val != null;

            // P_54
            val = GetValue<decimal?>("PZ2054", null);
            if (val != null)
            {
                pit.P_54 = val.Value;
            }
            pit.P_54Specified = val != null;

            // P_55
            val = GetValue<decimal?>("PZ2055", null);
            if (val != null)
            {
                pit.P_55 = val.Value;
            }
            pit.P_55Specified = val != null;

            // P_56
            val = GetValue<decimal?>("PZ2056", null);
            if (val != null)
            {
                pit.P_56 = val.Value;
            }
            pit.P_56Specified = val != null;

            // P_57
            val = GetValue<decimal?>("PZ2057", null);
            if (val != null)
            {
                pit.P_57 = val.Value;
            }
            pit.P_57Specified = val != null;

            // P_58
            val = GetValue<decimal?>("PZ2058", null);
            if (val != null)
            {
                pit.P_58 = val.Value;
            }
            pit.P_58Specified = val != null;

            // P_59
            val = GetValue<decimal?>("PZ2059", null);
            if (val != null)
            {
                pit.P_59 = val.Value;
            }
            pit.P_59Specified = val != null;

            // P_60
            val = GetValue<decimal?>("PZ2060", null);
            if (val != null)
            {
                // P_60 gets no Specified flag and falls back to 0 when absent.
                // SumUpFieldsZalacznikPITR then sets it to the sum of the derived positions, so
                // within Construct the PZ2060 input is replaced.
                pit.P_60 = val.Value;
            }
            else
            {
                pit.P_60 = 0;
            }

            return pit;
        }

        #endregion

        /// <summary>
        /// Recomputes derived main positions from the flagged inputs. Each result is written, with
        /// its flag set, only when at least one input is present, and it is clamped at zero;
        /// otherwise the position keeps its existing value. No derived position feeds another, so
        /// the order of the blocks does not change the results.
        /// </summary>
        private void SumUpFields(Deklaracja declaration)
        {
            // sumowanie poz. szczegolowych
            var pozSzcz = declaration.PozycjeSzczegolowe;
            // A document given to the public overload may lack this block. In that case only the
            // PIT-R attachment is processed.
            if (pozSzcz != null)
            {
                // P_31
                decimal? P_29 = (pozSzcz.P_29Specified ? (decimal?)pozSzcz.P_29 : null);
                decimal? P_30 = (pozSzcz.P_30Specified ? (decimal?)pozSzcz.P_30 : null);
                decimal? P_34 = (pozSzcz.P_34Specified ? (decimal?)pozSzcz.P_34 : null);
                decimal? P_35 = (pozSzcz.P_35Specified ? (decimal?)pozSzcz.P_35 : null);
                decimal? P_36 = (pozSzcz.P_36Specified ? (decimal?)pozSzcz.P_36 : null);
                decimal? P_39 = (pozSzcz.P_39Specified ? (decimal?)pozSzcz.P_39 : null);
                decimal? P_43 = (pozSzcz.P_43Specified ? (decimal?)pozSzcz.P_43 : null);
                decimal? P_46 = (pozSzcz.P_46Specified ? (decimal?)pozSzcz.P_46 : null);
                decimal? P_49 = (pozSzcz.P_49Specified ? (decimal?)pozSzcz.P_49 : null);
                decimal? P_50 = (pozSzcz.P_50Specified ? (decimal?)pozSzcz.P_50 : null);
                decimal? P_53 = (pozSzcz.P_53Specified ? (decimal?)pozSzcz.P_53 : null);
                decimal? P_54 = (pozSzcz.P_54Specified ? (decimal?)pozSzcz.P_54 : null);
                decimal? P_57 = (pozSzcz.P_57Specified ? (decimal?)pozSzcz.P_57 : null);
                decimal? P_60 = (pozSzcz.P_60Specified ? (decimal?)pozSzcz.P_60 : null);
                decimal? P_61 = (pozSzcz.P_61Specified ? (decimal?)pozSzcz.P_61 : null);
                decimal? P_62 = (pozSzcz.P_62Specified ? (decimal?)pozSzcz.P_62 : null);
                decimal? P_63 = (pozSzcz.P_63Specified ? (decimal?)pozSzcz.P_63 : null);
                decimal? P_66 = (pozSzcz.P_66Specified ? (decimal?)pozSzcz.P_66 : null);

                // Missing inputs count as 0. With P_29 5000, P_34 1000, P_30 250 and P_35 absent,
                // P_31 is 5750; with P_30 7000 instead, the raw result -1000 is clamped to 0.
                if (P_29 != null || P_30 != null || P_34 != null || P_35 != null)
                {
                    pozSzcz.P_31Specified = true;
                    pozSzcz.P_31 = Math.Max(0, (P_29 ?? 0) + (P_34 ?? 0) - (P_30 ?? 0) - (P_35 ?? 0));
                }

                if (P_36 != null)
                {
                    pozSzcz.P_37Specified = true;
                    // P_37 mirrors P_36 but never goes below zero, so -20 gives 0 and 300 gives
                    // 300.
                    pozSzcz.P_37 = Math.Max(0, P_36.Value);
                }

                if (P_39 != null)
                {
                    pozSzcz.P_40Specified = true;
                    pozSzcz.P_40 = Math.Max(0, P_39.Value);
                }

                if (P_43 != null)
                {
                    pozSzcz.P_44Specified = true;
                    pozSzcz.P_44 = Math.Max(0, P_43.Value);
                }

                if (P_46 != null)
                {
                    pozSzcz.P_47Specified = true;
                    pozSzcz.P_47 = Math.Max(0, P_46.Value);
                }

                if (P_49 != null || P_50 != null)
                {
                    pozSzcz.P_51Specified = true;
                    // P_49 300 and P_50 500 give 0, not -200.
                    pozSzcz.P_51 = Math.Max(0, (P_49 ?? 0) - (P_50 ?? 0));
                }

                if (P_53 != null || P_54 != null)
                {
                    pozSzcz.P_55Specified = true;
                    pozSzcz.P_55 = Math.Max(0, (P_53 ?? 0) - (P_54 ?? 0));
                }

                if (P_57 != null || P_60 != null || P_61 != null)
                {
                    pozSzcz.P_58Specified = true;
                    // P_57 100, P_60 40 and P_61 30 give 110.
                    pozSzcz.P_58 = Math.Max(0, (P_57 ?? 0) + (P_60 ?? 0) - (P_61 ?? 0));
                }

                if (P_62 != null || P_63 != null)
                {
                    pozSzcz.P_64Specified = true;
                    // P_62 minus P_63 with missing values as 0, never below zero.
                    pozSzcz.P_64 = Math.Max(0, (P_62 ?? 0) - (P_63 ?? 0));
                }

                if (P_66 != null)
                {
                    pozSzcz.P_67Specified = true;
                    pozSzcz.P_67 = Math.Max(0, P_66.Value);
                }
            }
            // Runs on every call, including through the public overload. It does nothing when no
            // PIT-R attachment exists.
            SumUpFieldsZalacznikPITR(declaration);
        }
        /// <summary>
        /// Each derived position is the first input minus the next two, with missing inputs as 0
        /// and no clamping, so results may be negative. Every written result is added to a running
        /// sum that becomes P_60.
        /// </summary>
        private void SumUpFieldsZalacznikPITR(Deklaracja declaration)
        {
            // Zalaczniki is null when neither attachment was added, so both levels are checked
            // before the positions are reached.
            Zalacznik_PITR pit = declaration.Zalaczniki != null ? declaration.Zalaczniki.Zalacznik_PITR : null;
            if (pit != null)
            {

                var pozSzcz = pit.PozycjeSzczegolowe;
                if (pozSzcz != null)
                {
                    // P_15
                    decimal? P_12 = (pozSzcz.P_12Specified ? (decimal?)pozSzcz.P_12 : null);
                    decimal? P_13 = (pozSzcz.P_13Specified ? (decimal?)pozSzcz.P_13 : null);
                    decimal? P_14 = (pozSzcz.P_14Specified ? (decimal?)pozSzcz.P_14 : null);
                    decimal? P_16 = (pozSzcz.P_16Specified ? (decimal?)pozSzcz.P_16 : null);
                    decimal? P_17 = (pozSzcz.P_17Specified ? (decimal?)pozSzcz.P_17 : null);
                    decimal? P_18 = (pozSzcz.P_18Specified ? (decimal?)pozSzcz.P_18 : null);
                    decimal? P_20 = (pozSzcz.P_20Specified ? (decimal?)pozSzcz.P_20 : null);
                    decimal? P_21 = (pozSzcz.P_21Specified ? (decimal?)pozSzcz.P_21 : null);
                    decimal? P_22 = (pozSzcz.P_22Specified ? (decimal?)pozSzcz.P_22 : null);
                    decimal? P_24 = (pozSzcz.P_24Specified ? (decimal?)pozSzcz.P_24 : null);
                    decimal? P_25 = (pozSzcz.P_25Specified ? (decimal?)pozSzcz.P_25 : null);
                    decimal? P_26 = (pozSzcz.P_26Specified ? (decimal?)pozSzcz.P_26 : null);
                    decimal? P_28 = (pozSzcz.P_28Specified ? (decimal?)pozSzcz.P_28 : null);
                    decimal? P_29 = (pozSzcz.P_29Specified ? (decimal?)pozSzcz.P_29 : null);
                    decimal? P_30 = (pozSzcz.P_30Specified ? (decimal?)pozSzcz.P_30 : null);
                    decimal? P_32 = (pozSzcz.P_32Specified ? (decimal?)pozSzcz.P_32 : null);
                    decimal? P_33 = (pozSzcz.P_33Specified ? (decimal?)pozSzcz.P_33 : null);
                    decimal? P_34 = (pozSzcz.P_34Specified ? (decimal?)pozSzcz.P_34 : null);
                    decimal? P_36 = (pozSzcz.P_36Specified ? (decimal?)pozSzcz.P_36 : null);
                    decimal? P_37 = (pozSzcz.P_37Specified ? (decimal?)pozSzcz.P_37 : null);
                    decimal? P_38 = (pozSzcz.P_38Specified ? (decimal?)pozSzcz.P_38 : null);
                    decimal? P_40 = (pozSzcz.P_40Specified ? (decimal?)pozSzcz.P_40 : null);
                    decimal? P_41 = (pozSzcz.P_41Specified ? (decimal?)pozSzcz.P_41 : null);
                    decimal? P_42 = (pozSzcz.P_42Specified ? (decimal?)pozSzcz.P_42 : null);
                    decimal? P_44 = (pozSzcz.P_44Specified ? (decimal?)pozSzcz.P_44 : null);
                    decimal? P_45 = (pozSzcz.P_45Specified ? (decimal?)pozSzcz.P_45 : null);
                    decimal? P_46 = (pozSzcz.P_46Specified ? (decimal?)pozSzcz.P_46 : null);
                    decimal? P_48 = (pozSzcz.P_48Specified ? (decimal?)pozSzcz.P_48 : null);
                    decimal? P_49 = (pozSzcz.P_49Specified ? (decimal?)pozSzcz.P_49 : null);
                    decimal? P_50 = (pozSzcz.P_50Specified ? (decimal?)pozSzcz.P_50 : null);
                    decimal? P_52 = (pozSzcz.P_52Specified ? (decimal?)pozSzcz.P_52 : null);
                    decimal? P_53 = (pozSzcz.P_53Specified ? (decimal?)pozSzcz.P_53 : null);
                    decimal? P_54 = (pozSzcz.P_54Specified ? (decimal?)pozSzcz.P_54 : null);
                    decimal? P_56 = (pozSzcz.P_56Specified ? (decimal?)pozSzcz.P_56 : null);
                    decimal? P_57 = (pozSzcz.P_57Specified ? (decimal?)pozSzcz.P_57 : null);
                    decimal? P_58 = (pozSzcz.P_58Specified ? (decimal?)pozSzcz.P_58 : null);
                    // Starts at 0, so an attachment with no filled groups still gets P_60 set to
                    // 0.
                    decimal sum = 0;

                    if (P_12 != null || P_13 != null || P_14 != null)
                    {
                        pozSzcz.P_15Specified = true;
                        // Example: P_12 1000, P_13 200 and P_14 50 give P_15 750, which is added
                        // to the sum.
                        pozSzcz.P_15 = (P_12 ?? 0m) - (P_13 ?? 0m) - (P_14 ?? 0m);
                        sum += pozSzcz.P_15;
                    }

                    if (P_16 != null || P_17 != null || P_18 != null)
                    {
                        pozSzcz.P_19Specified = true;
                        // Example: P_16 100 and P_17 300 with no P_18 give P_19 -200. Together
                        // with the P_15 example above, the sum would be 550.
                        pozSzcz.P_19 = (P_16 ?? 0m) - (P_17 ?? 0m) - (P_18 ?? 0m);
                        sum += pozSzcz.P_19;
                    }

                    if (P_20 != null || P_21 != null || P_22 != null)
                    {
                        pozSzcz.P_23Specified = true;
                        pozSzcz.P_23 = (P_20 ?? 0m) - (P_21 ?? 0m) - (P_22 ?? 0m);
                        sum += pozSzcz.P_23;
                    }

                    if (P_24 != null || P_25 != null || P_26 != null)
                    {
                        pozSzcz.P_27Specified = true;
                        pozSzcz.P_27 = (P_24 ?? 0m) - (P_25 ?? 0m) - (P_26 ?? 0m);
                        sum += pozSzcz.P_27;
                    }

                    if (P_28 != null || P_29 != null || P_30 != null)
                    {
                        pozSzcz.P_31Specified = true;
                        // This P_31 belongs to the attachment and is separate from the main
                        // positions' P_31 computed in SumUpFields.
                        pozSzcz.P_31 = (P_28 ?? 0m) - (P_29 ?? 0m) - (P_30 ?? 0m);
                        sum += pozSzcz.P_31;
                    }

                    if (P_32 != null || P_33 != null || P_34 != null)
                    {
                        pozSzcz.P_35Specified = true;
                        pozSzcz.P_35 = (P_32 ?? 0m) - (P_33 ?? 0m) - (P_34 ?? 0m);
                        sum += pozSzcz.P_35;
                    }

                    if (P_36 != null || P_37 != null || P_38 != null)
                    {
                        pozSzcz.P_39Specified = true;
                        pozSzcz.P_39 = (P_36 ?? 0m) - (P_37 ?? 0m) - (P_38 ?? 0m);
                        sum += pozSzcz.P_39;
                    }

                    if (P_40 != null || P_41 != null || P_42 != null)
                    {
                        pozSzcz.P_43Specified = true;
                        pozSzcz.P_43 = (P_40 ?? 0m) - (P_41 ?? 0m) - (P_42 ?? 0m);
                        sum += pozSzcz.P_43;
                    }

                    if (P_44 != null || P_45 != null || P_46 != null)
                    {
                        pozSzcz.P_47Specified = true;
                        pozSzcz.P_47 = (P_44 ?? 0m) - (P_45 ?? 0m) - (P_46 ?? 0m);
                        sum += pozSzcz.P_47;
                    }

                    if (P_48 != null || P_49 != null || P_50 != null)
                    {
                        pozSzcz.P_51Specified = true;
                        pozSzcz.P_51 = (P_48 ?? 0m) - (P_49 ?? 0m) - (P_50 ?? 0m);
                        sum += pozSzcz.P_51;
                    }

                    if (P_52 != null || P_53 != null || P_54 != null)
                    {
                        pozSzcz.P_55Specified = true;
                        pozSzcz.P_55 = (P_52 ?? 0m) - (P_53 ?? 0m) - (P_54 ?? 0m);
                        sum += pozSzcz.P_55;
                    }

                    if (P_56 != null || P_57 != null || P_58 != null)
                    {
                        pozSzcz.P_59Specified = true;
                        pozSzcz.P_59 = (P_56 ?? 0m) - (P_57 ?? 0m) - (P_58 ?? 0m);
                        sum += pozSzcz.P_59;
                    }


                    // Written unconditionally and without touching P_60Specified, replacing any
                    // PZ2060 value read earlier.
                    pozSzcz.P_60 = sum;
                }
            }
        }
    }
}
