/*
 * Builds the XML for a PIT-11 declaration with form variant 25 from a flat dictionary of
 * field-name to string values, and can recompute the derived totals of an existing declaration
 * XML. Construct stores the dictionary in a field, and every section builder reads its inputs
 * through the two GetValue overloads, which hand each raw string to the form-specific converter.
 * After that it may attach the ORDZU and PIT-R attachments, then runs SumUpFields to overwrite the
 * computed boxes before the XmlCreator turns the object tree into an XmlDocument. The Specified
 * flags set while filling double as "value present" markers that the summing code reads back.
 */
using System;
using System.Collections.Generic;
using eDeklaracje.TaxDeclarationFormContracts;
using System.Globalization;
using System.Xml;
using TKodKrajuWydania = eDeklaracje.TaxDeclarationForms.TKodKraju;

namespace eDeklaracje.TaxDeclarationForms.Pit11_25.Wersja1_1
{
    /// <summary>
    /// Klasa odpowiedzialna za konstrukcję XML deklaracji
    /// </summary>
    class DeclarationConstructor
    {
        /// <summary>
        /// Obiekt odpowiedzialny za konwersję pól deklaracji z postaci obiektowej (wpisanej) na string w postaci poprawnej dla pliku XML
        /// </summary>
        private ValueDataTypeConverter valueConverter;

        /// <summary>
        /// Słownik z wartościmi pól do wygenerowania deklaracji
        /// </summary>
        private Dictionary<string, string> taxDeclarationFields;
        
        /// <summary>
        /// Generator XMLa
        /// </summary>
        private XmlCreator<Deklaracja> xmlCreator;

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="formType">Rządany typ formularza</param>
        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            // A single converter serves every GetValue call for the life of this instance, so one
            // constructor instance is bound to the form type it was created with.
            valueConverter = new ValueDataTypeConverter(formType);
            // The same creator object is used in both directions: Create(Deklaracja) produces the
            // XmlDocument, and Create(XmlDocument) in the public SumUpFields reads one back into a
            // Deklaracja.
            xmlCreator = new XmlCreator<Deklaracja>(true);
        }
        
        /// <summary>
        /// Konstruuje XML deklaracji
        /// </summary>
        /// <param name="taxDeclarationFields">Wartości pól deklaracji wpisane przez użytkownika</param>
        /// <returns>XML gotowy do wysłania na serwer e-deklaracje</returns>
        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            // Every section builder below reads its inputs through GetValue, which reads this
            // field, so it must be assigned before any of them runs; it keeps pointing at the last
            // dictionary passed in until the next Construct call.
            this.taxDeclarationFields = taxDeclarationFields;

            Deklaracja deklaracjaPIT11_25 = new Deklaracja();

            // The header is built first because the attachment logic below reads
            // Naglowek.CelZlozenia.Value, and PozycjeSzczegolowe must exist before the P_89 check
            // further down.
            deklaracjaPIT11_25.Naglowek = Naglowek();
            deklaracjaPIT11_25.Podmiot1 = Podmiot1();
            deklaracjaPIT11_25.Podmiot2 = Podmiot2();
            deklaracjaPIT11_25.PozycjeSzczegolowe = PozycjeSzczegolowe();
            // The instruction element is always written with the constant 1; no input field
            // affects it.
            deklaracjaPIT11_25.Pouczenie = 1;

            // Załączniki
            if (deklaracjaPIT11_25.Naglowek.CelZlozenia.Value == 2 // 2 = Korekta
                && !string.IsNullOrEmpty(GetValue<string>("PZ1013")))
            {
                // The ORDZU attachment is added only when the filing purpose is 2 and the PZ1013
                // text is non-empty. With P007 absent the purpose defaults to 1, so no ORDZU is
                // produced even if PZ1013 is filled in.
                deklaracjaPIT11_25.Zalaczniki = new DeklaracjaZalaczniki();
                deklaracjaPIT11_25.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();
            }

            // P_89 comes from P089 with a default of 2, so a dictionary without P089 never gets a
            // PIT-R attachment; only an explicit 1 adds it.
            if (deklaracjaPIT11_25.PozycjeSzczegolowe.P_89 == 1) // 1 = Tak
            {
                // The container may already exist from the ORDZU branch; reusing it lets both
                // attachments sit in the same Zalaczniki object instead of the PIT-R one replacing
                // the ORDZU one.
                if (deklaracjaPIT11_25.Zalaczniki == null)
                {
                    deklaracjaPIT11_25.Zalaczniki = new DeklaracjaZalaczniki();
                }

                deklaracjaPIT11_25.Zalaczniki.Zalacznik_PITR = WypelnijPITR();
            }


            // This must run after the attachments are built, because it also fills the PIT-R
            // totals; any user-entered value in a computed box (for example P038 or PZ2060) is
            // replaced or hidden here.
            SumUpFields(deklaracjaPIT11_25);

            // The serialized document reflects the recomputed totals, not the raw dictionary
            // values, for every box that SumUpFields touches.
            return xmlCreator.Create(deklaracjaPIT11_25);
        }
        /// <summary>
        /// Aktualizuje XML deklaracji PIT11, przeliczając wartości wszystkich pól przy użyciu poszczególnych pól 
        /// </summary>
        public XmlDocument SumUpFields(XmlDocument xmlDeclaration)
        {
            // Reads the given XML back into the object model; this path never touches
            // taxDeclarationFields, so it works on an instance that has not run Construct yet.
            Deklaracja deklaracjaPit11_25 = this.xmlCreator.Create(xmlDeclaration);
            // Applies the same total rules as Construct, including the PIT-R attachment sums when
            // that attachment is present in the input XML.
            this.SumUpFields(deklaracjaPit11_25);

            // A new XmlDocument is returned; the xmlDeclaration argument itself is not modified by
            // this method.
            return this.xmlCreator.Create(deklaracjaPit11_25);
        }

        /// <summary>
        /// Metoda ułatwia pobieranie wartości pola, którego nazwa jest podana
        /// </summary>
        /// <typeparam name="T">Typ danych, w którym ma być zwrócone pose</typeparam>
        /// <param name="fieldName">Nazwa pola</param>
        /// <returns>Wartość pola</returns>
        private T GetValue<T>(string fieldName)
        {
            string fieldValue = null;
            // TryGetValue sets fieldValue to null when the key is absent, so a missing field and a
            // field stored as null both reach the converter as null; taxDeclarationFields must
            // already be set or this line throws NullReferenceException.
            taxDeclarationFields.TryGetValue(fieldName, out fieldValue);

            // Conversion to T, including what happens for a null or unparsable string, is left
            // entirely to the converter, which also receives the field name.
            return valueConverter.GetValue<T>(fieldName, fieldValue);
        }

        /// <summary>
        /// Metoda ułatwia pobieranie wartości pola, którego nazwa jest podana; jeśli powtórnie zostanie wywołana i w słowniku nie będzie już checboxa, z którego pobierana jest wartość, zostanie zwrócona defaultValue
        /// </summary>
        /// <typeparam name="T">Typ danych, w którym ma być zwrócone pose</typeparam>
        /// <param name="fieldName">Nazwa checkboxa</param>
        /// <param name="defaultValue">Obiekt, którego wartość zostanie zwrócona, jeśli w słowniku nie będzie wartości checkboxa o nazwie fieldName</param>
        /// <returns>Wartość, którą ma mieć pole deklaracji</returns>
        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string fieldValue = null;
            // As in the single-argument overload, an absent key yields a null string; the
            // difference is only that defaultValue is passed on with it.
            taxDeclarationFields.TryGetValue(fieldName, out fieldValue);

            // Callers in this class rely on this overload to supply fallbacks such as the previous
            // year for P004, 1 for P005, P007, P008 and P011, and 2 for P089.
            return valueConverter.GetValue<T>(fieldName, fieldValue, defaultValue);
        }



        /// <summary>
        /// Metoda wypełnia sekcję deklaracji "Nagłówek"
        /// </summary>
        private TNaglowek Naglowek()
        {
            // The header carries the form code, variant, tax year, tax office code and filing
            // purpose; the filing purpose is read back by Construct to decide on the ORDZU
            // attachment.
            TNaglowek naglowek = new TNaglowek();

            naglowek.KodFormularza = KodFormularza();
            // The variant number is fixed at 25 and matches the form version this class builds;
            // NaglowekORDZU and NaglowekPITR set their own variants separately.
            naglowek.WariantFormularza = 25;
            
            // rok - jeśli pola brak, przyjmowany jest poprzedni rok
            naglowek.Rok = GetValue<int>("P004", DateTime.Now.Year - 1).ToString();

            // An empty string is the fallback so that the StartsWith call below has a non-null
            // string when P006 is absent.
            String kodUrzedu = GetValue<string>("P006", "");
            try
            {
                // Enum member names for office codes start with "Item", so a bare code such as
                // "0202" becomes "Item0202" before parsing, while a value already carrying the
                // prefix is used unchanged.
                if (!kodUrzedu.StartsWith("Item"))
                {
                    kodUrzedu = "Item" + kodUrzedu;
                }
                // Enum.Parse throws for a name that is not a TKodUS member (and the StartsWith
                // call throws on null); the empty catch swallows both, leaving KodUrzedu at the
                // value a new TNaglowek has.
                naglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), kodUrzedu);
            }
            catch
            {
            }

            // celZlozenia
            naglowek.CelZlozenia = CelZlozenia();

            // Rok is stored as a string: with P004 absent and the current year being Y, it becomes
            // the text of Y - 1.
            return naglowek;
        }

        /// <summary>
        /// Metoda wypełniająca sekcję deklaracji "Podmiot1"
        /// </summary>
        /// <returns>Dan e do wstawienia do deklaracji</returns>
        private DeklaracjaPodmiot1 Podmiot1()
        {
            // Exactly one of two identifier shapes goes into Item, chosen by P008; the default of
            // 1 selects the non-natural-person shape.
            DeklaracjaPodmiot1 deklaracjaPodmiot1 = new DeklaracjaPodmiot1();

            int rodzajPodmiotuSkladajacegoDeklaracje = GetValue<int>("P008", 1);

            // Both 1 and 2 read the NIP from P001; only the identifier type and the extra fields
            // differ between the two branches.
            if (rodzajPodmiotuSkladajacegoDeklaracje == 1) // 1 = Identyfikator osoby nie fizycznej
            {
                deklaracjaPodmiot1.Item = IdentyfikatorOsobyNiefizycznej();
            }
            else if (rodzajPodmiotuSkladajacegoDeklaracje == 2) // 2 = Identyfikator osoby fizycznej
            {
                // Any P008 value other than 1 or 2 falls through both branches and leaves Item
                // unset.
                deklaracjaPodmiot1.Item = IdentyfikatorOsobyFizycznej();
            }

            // The returned object always exists, even when Item was not filled.
            return deklaracjaPodmiot1;
        }

        /// <summary>
        /// Metoda wypełniająca sekcję deklaracji "Podmiot2"
        /// </summary>
        /// <returns>Dane do wstawienia do deklaracji</returns>
        private DeklaracjaPodmiot2 Podmiot2()
        {
            // The taxpayer section is always built from P012 to P027, regardless of which
            // submitter type Podmiot1 chose.
            DeklaracjaPodmiot2 deklaracjaPodmiot2 = new DeklaracjaPodmiot2();

            // Identity data comes from P012 to P018; the address comes from P019 to P027.
            deklaracjaPodmiot2.OsobaFizyczna = IdentyfikatorOsobyFizycznejPodatnik();

            deklaracjaPodmiot2.AdresZamieszkania = AdresPodatnik();

            return deklaracjaPodmiot2;
        }

        /// <summary>
        /// Metoda wypełniająca sekcję deklaracji "PozycjeSzczegolowe"
        /// </summary>
        /// <returns>Sekcja "PozycjeSzczegolowe" do wstawienia do deklaracji</returns>
        private PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            // Fields are read in box order; decimal boxes set both the value and its Specified
            // flag, a few boxes are stored as strings, and P_89 is a signed byte read by
            // Construct.
            PozycjeSzczegolowe pozycjeSzczegolowe = new PozycjeSzczegolowe();

            // P005 defaults to 1; the value is written as invariant-culture text so the digits do
            // not depend on the machine's regional settings.
            int? p5 = GetValue<int?>("P005", 1);
            try
            {
                // Guarded because the converter may still yield null for a present but
                // unconvertible value, in which case P_5 stays unset.
                if(p5.HasValue)
                {
                    pozycjeSzczegolowe.P_5 = p5.Value.ToString(CultureInfo.InvariantCulture);
                }
            }
            catch
            {
            }

            // P011 also defaults to 1 and is narrowed to a signed byte below.
            int? p11 = GetValue<int?>("P011", 1);
            try
            {
                // p11.Value throws InvalidOperationException when null and Convert.ToSByte throws
                // OverflowException outside -128..127; both are swallowed and P_11 stays at its
                // initial value.
                pozycjeSzczegolowe.P_11 = Convert.ToSByte(p11.Value);
            }
            catch
            {
            }

            // No default here: an absent P028 gives null and the box is omitted.
            int? p28 = GetValue<int?>("P028", default(int?));
            // Only 1 to 4 are accepted; anything else, for example 5 or 0, clears the flag instead
            // of writing an out-of-range code.
            if (p28.HasValue && p28.Value >= 1 && p28.Value <= 4)
            {
                pozycjeSzczegolowe.P_28 = Convert.ToSByte(p28.Value);
                pozycjeSzczegolowe.P_28Specified = true;
            }
            else
            {
                pozycjeSzczegolowe.P_28Specified = false;
            }

            // This block is the pattern used for almost every decimal box below: the value is
            // copied only when present, and the Specified flag always mirrors HasValue.
            decimal? p29 = GetValue<decimal?>("P029", default(decimal?));
            if(p29.HasValue)
            {
                pozycjeSzczegolowe.P_29 = p29.Value;
            }
            // The flag is assigned even when the value is absent, so a later reader such as
            // SumUpFields sees false rather than a leftover true.
            pozycjeSzczegolowe.P_29Specified = p29.HasValue;

            decimal? p30 = GetValue<decimal?>("P030", default(decimal?));
            if(p30.HasValue)
            {
                pozycjeSzczegolowe.P_30 = p30.Value;
            }
            pozycjeSzczegolowe.P_30Specified = p30.HasValue;

            decimal? p31 = GetValue<decimal?>("P031", default(decimal?));
            if(p31.HasValue)
            {
                pozycjeSzczegolowe.P_31 = p31.Value;
            }
            pozycjeSzczegolowe.P_31Specified = p31.HasValue;

            decimal? p32 = GetValue<decimal?>("P032", default(decimal?));
            if (p32.HasValue)
            {
                pozycjeSzczegolowe.P_32 = p32.Value;
            }
            pozycjeSzczegolowe.P_32Specified = p32.HasValue;

            decimal? p33 = GetValue<decimal?>("P033", default(decimal?));
            if (p33.HasValue)
            {
                // This box is stored as text: the (int) cast truncates toward zero, so 12.7
                // becomes "12" and -3.9 becomes "-3", and a value outside the int range throws
                // OverflowException, which nothing here catches; with no value the string stays
                // null.
                pozycjeSzczegolowe.P_33 = ((int)p33.Value).ToString();
            }

            decimal? p34 = GetValue<decimal?>("P034", default(decimal?));
            if (p34.HasValue)
            {
                pozycjeSzczegolowe.P_34 = p34.Value;
            }
            pozycjeSzczegolowe.P_34Specified = p34.HasValue;

            decimal? p35 = GetValue<decimal?>("P035", default(decimal?));
            if(p35.HasValue)
            {
                pozycjeSzczegolowe.P_35 = p35.Value;
            }
            pozycjeSzczegolowe.P_35Specified = p35.HasValue;

            decimal? p36 = GetValue<decimal?>("P036", default(decimal?));
            if(p36.HasValue)
            {
                pozycjeSzczegolowe.P_36 = p36.Value;
            }
            pozycjeSzczegolowe.P_36Specified = p36.HasValue;

            decimal? p37 = GetValue<decimal?>("P037", default(decimal?));
            if(p37.HasValue)
            {
                pozycjeSzczegolowe.P_37 = p37.Value;
            }
            pozycjeSzczegolowe.P_37Specified = p37.HasValue;

            decimal? p38 = GetValue<decimal?>("P038", default(decimal?));
            if (p38.HasValue)
            {
                pozycjeSzczegolowe.P_38 = p38.Value;
            }
            pozycjeSzczegolowe.P_38Specified = p38.HasValue;

            decimal? p39 = GetValue<decimal?>("P039", default(decimal?));
            if(p39.HasValue)
            {
                pozycjeSzczegolowe.P_39 = p39.Value;
            }
            pozycjeSzczegolowe.P_39Specified = p39.HasValue;

            decimal? p40 = GetValue<decimal?>("P040", default(decimal?));
            if (p40.HasValue)
            {
                // Same text conversion as P_33: the fraction is dropped by the int cast and there
                // is no Specified flag, so a null string is what marks the box as empty.
                pozycjeSzczegolowe.P_40 = ((int)p40.Value).ToString();
            }

            decimal? p41 = GetValue<decimal?>("P041", default(decimal?));
            if(p41.HasValue)
            {
                pozycjeSzczegolowe.P_41 = p41.Value;
            }
            pozycjeSzczegolowe.P_41Specified = p41.HasValue;

            decimal? p42 = GetValue<decimal?>("P042", default(decimal?));
            if(p42.HasValue)
            {
                pozycjeSzczegolowe.P_42 = p42.Value;
            }
            pozycjeSzczegolowe.P_42Specified = p42.HasValue;

            decimal? p43 = GetValue<decimal?>("P043", default(decimal?));
            if (p43.HasValue)
            {
                pozycjeSzczegolowe.P_43 = p43.Value;
            }
            pozycjeSzczegolowe.P_43Specified = p43.HasValue;

            decimal? p44 = GetValue<decimal?>("P044", default(decimal?));
            if (p44.HasValue)
            {
                pozycjeSzczegolowe.P_44 = p44.Value;
            }
            pozycjeSzczegolowe.P_44Specified = p44.HasValue;

            decimal? p45 = GetValue<decimal?>("P045", default(decimal?));
            if(p45.HasValue)
            {
                pozycjeSzczegolowe.P_45 = p45.Value;
            }
            pozycjeSzczegolowe.P_45Specified = p45.HasValue;

            decimal? p46 = GetValue<decimal?>("P046", default(decimal?));
            if (p46.HasValue)
            {
                // Same truncating int-to-text conversion as P_33 and P_40.
                pozycjeSzczegolowe.P_46 = ((int)p46.Value).ToString();
            }

            decimal? p47 = GetValue<decimal?>("P047", default(decimal?));
            if (p47.HasValue)
            {
                pozycjeSzczegolowe.P_47 = p47.Value;
            }
            pozycjeSzczegolowe.P_47Specified = p47.HasValue;

            decimal? p48 = GetValue<decimal?>("P048", default(decimal?));
            if(p48.HasValue)
            {
                pozycjeSzczegolowe.P_48 = p48.Value;
            }
            pozycjeSzczegolowe.P_48Specified = p48.HasValue;

            decimal? p49 = GetValue<decimal?>("P049", default(decimal?));
            if (p49.HasValue)
            {
                pozycjeSzczegolowe.P_49 = p49.Value;
            }
            pozycjeSzczegolowe.P_49Specified = p49.HasValue;

            decimal? p50 = GetValue<decimal?>("P050", default(decimal?));
            if(p50.HasValue)
            {
                // Same truncating int-to-text conversion; the boxes handled this way are P_33,
                // P_40, P_46, P_50, P_54, P_58, P_61 and P_68.
                pozycjeSzczegolowe.P_50 = ((int)p50.Value).ToString();
            }

            decimal? p51 = GetValue<decimal?>("P051", default(decimal?));
            if (p51.HasValue)
            {
                pozycjeSzczegolowe.P_51 = p51.Value;
            }
            pozycjeSzczegolowe.P_51Specified = p51.HasValue;

            decimal? p52 = GetValue<decimal?>("P052", default(decimal?));
            if(p52.HasValue)
            {
                pozycjeSzczegolowe.P_52 = p52.Value;
            }
            pozycjeSzczegolowe.P_52Specified = p52.HasValue;

            decimal? p53 = GetValue<decimal?>("P053", default(decimal?));
            if(p53.HasValue)
            {
                pozycjeSzczegolowe.P_53 = p53.Value;
            }
            pozycjeSzczegolowe.P_53Specified = p53.HasValue;

            decimal? p54 = GetValue<decimal?>("P054", default(decimal?));
            if (p54.HasValue)
            {
                pozycjeSzczegolowe.P_54 = ((int)p54.Value).ToString();
            }

            decimal? p55 = GetValue<decimal?>("P055", default(decimal?));
            if(p55.HasValue)
            {
                pozycjeSzczegolowe.P_55 = p55.Value;
            }
            pozycjeSzczegolowe.P_55Specified = p55.HasValue;

            decimal? p56 = GetValue<decimal?>("P056", default(decimal?));
            if(p56.HasValue)
            {
                pozycjeSzczegolowe.P_56 = p56.Value;
            }
            pozycjeSzczegolowe.P_56Specified = p56.HasValue;

            decimal? p57 = GetValue<decimal?>("P057", default(decimal?));
            if (p57.HasValue)
            {
                pozycjeSzczegolowe.P_57 = p57.Value;
            }
            pozycjeSzczegolowe.P_57Specified = p57.HasValue;

            decimal? p58 = GetValue<decimal?>("P058", default(decimal?));
            if (p58.HasValue)
            {
                pozycjeSzczegolowe.P_58 = ((int)p58.Value).ToString();
            }

            decimal? p59 = GetValue<decimal?>("P059", default(decimal?));
            if (p59.HasValue)
            {
                pozycjeSzczegolowe.P_59 = p59.Value;
            }
            pozycjeSzczegolowe.P_59Specified = p59.HasValue;

            decimal? p60 = GetValue<decimal?>("P060", default(decimal?));
            if (p60.HasValue)
            {
                pozycjeSzczegolowe.P_60 = p60.Value;
            }
            pozycjeSzczegolowe.P_60Specified = p60.HasValue;

            decimal? p61 = GetValue<decimal?>("P061", default(decimal?));
            if (p61.HasValue)
            {
                pozycjeSzczegolowe.P_61 = ((int)p61.Value).ToString();
            }

            decimal? p62 = GetValue<decimal?>("P062", default(decimal?));
            if(p62.HasValue)
            {
                pozycjeSzczegolowe.P_62 = p62.Value;
            }
            pozycjeSzczegolowe.P_62Specified = p62.HasValue;

            // P_63 is one of the inputs SumUpFields subtracts when it rebuilds P_60, so the P_60
            // read just above is replaced whenever P059, P062 or P063 is present and hidden
            // otherwise.
            decimal? p63 = GetValue<decimal?>("P063", default(decimal?));
            if(p63.HasValue)
            {
                pozycjeSzczegolowe.P_63 = p63.Value;
            }
            pozycjeSzczegolowe.P_63Specified = p63.HasValue;

            decimal? p64 = GetValue<decimal?>("P064", default(decimal?));
            if (p64.HasValue)
            {
                pozycjeSzczegolowe.P_64 = p64.Value;
            }
            pozycjeSzczegolowe.P_64Specified = p64.HasValue;

            decimal? p65 = GetValue<decimal?>("P065", default(decimal?));
            if (p65.HasValue)
            {
                pozycjeSzczegolowe.P_65 = p65.Value;
            }
            pozycjeSzczegolowe.P_65Specified = p65.HasValue;

            decimal? p66 = GetValue<decimal?>("P066", default(decimal?));
            if(p66.HasValue)
            {
                pozycjeSzczegolowe.P_66 = p66.Value;
            }
            pozycjeSzczegolowe.P_66Specified = p66.HasValue;

            decimal? p67 = GetValue<decimal?>("P067", default(decimal?));
            if (p67.HasValue)
            {
                pozycjeSzczegolowe.P_67 = p67.Value;
            }
            pozycjeSzczegolowe.P_67Specified = p67.HasValue;

            decimal? p68 = GetValue<decimal?>("P068", default(decimal?));
            if(p68.HasValue)
            {
                pozycjeSzczegolowe.P_68 = ((int)p68.Value).ToString();
            }

            decimal? p69 = GetValue<decimal?>("P069", default(decimal?));
            if(p69.HasValue)
            {
                pozycjeSzczegolowe.P_69 = p69.Value;
            }
            pozycjeSzczegolowe.P_69Specified = p69.HasValue;

            decimal? p70 = GetValue<decimal?>("P070", default(decimal?));
            if(p70.HasValue)
            {
                pozycjeSzczegolowe.P_70 = p70.Value;
            }
            pozycjeSzczegolowe.P_70Specified = p70.HasValue;

            decimal? p71 = GetValue<decimal?>("P071", default(decimal?));
            if(p71.HasValue)
            {
                pozycjeSzczegolowe.P_71 = p71.Value;
            }
            pozycjeSzczegolowe.P_71Specified = p71.HasValue;

            decimal? p72 = GetValue<decimal?>("P072", default(decimal?));
            if(p72.HasValue)
            {
                pozycjeSzczegolowe.P_72 = p72.Value;
            }
            pozycjeSzczegolowe.P_72Specified = p72.HasValue;

            decimal? p73 = GetValue<decimal?>("P073", default(decimal?));
            if(p73.HasValue)
            {
                pozycjeSzczegolowe.P_73 = p73.Value;
            }
            pozycjeSzczegolowe.P_73Specified = p73.HasValue;

            decimal? p74 = GetValue<decimal?>("P074", default(decimal?));
            if(p74.HasValue)
            {
                pozycjeSzczegolowe.P_74 = p74.Value;
            }
            pozycjeSzczegolowe.P_74Specified = p74.HasValue;

            decimal? p75 = GetValue<decimal?>("P075", default(decimal?));
            if(p75.HasValue)
            {
                pozycjeSzczegolowe.P_75 = p75.Value;
            }
            pozycjeSzczegolowe.P_75Specified = p75.HasValue;

            // P076, P078 and P080 are copied as raw strings with null as the fallback; no trimming
            // or validation happens here.
            pozycjeSzczegolowe.P_76 = GetValue<string>("P076", default(string));

            decimal? p77 = GetValue<decimal?>("P077", default(decimal?));
            if(p77.HasValue)
            {
                pozycjeSzczegolowe.P_77 = p77.Value;
            }
            pozycjeSzczegolowe.P_77Specified = p77.HasValue;

            pozycjeSzczegolowe.P_78 = GetValue<string>("P078", default(string));

            decimal? p79 = GetValue<decimal?>("P079", default(decimal?));
            if(p79.HasValue)
            {
                pozycjeSzczegolowe.P_79 = p79.Value;
            }
            pozycjeSzczegolowe.P_79Specified = p79.HasValue;

            pozycjeSzczegolowe.P_80 = GetValue<string>("P080", default(string));

            decimal? p81 = GetValue<decimal?>("P081", default(decimal?));
            if(p81.HasValue)
            {
                pozycjeSzczegolowe.P_81 = p81.Value;
            }
            pozycjeSzczegolowe.P_81Specified = p81.HasValue;

            decimal? p82 = GetValue<decimal?>("P082", default(decimal?));
            if(p82.HasValue)
            {
                pozycjeSzczegolowe.P_82 = p82.Value;
            }
            pozycjeSzczegolowe.P_82Specified = p82.HasValue;

            decimal? p83 = GetValue<decimal?>("P083", default(decimal?));
            if(p83.HasValue)
            {
                pozycjeSzczegolowe.P_83 = p83.Value;
            }
            pozycjeSzczegolowe.P_83Specified = p83.HasValue;

            decimal? p84 = GetValue<decimal?>("P084", default(decimal?));
            if(p84.HasValue)
            {
                pozycjeSzczegolowe.P_84 = p84.Value;
            }
            pozycjeSzczegolowe.P_84Specified = p84.HasValue;

            decimal? p85 = GetValue<decimal?>("P085", default(decimal?));
            if(p85.HasValue)
            {
                pozycjeSzczegolowe.P_85 = p85.Value;
            }
            pozycjeSzczegolowe.P_85Specified = p85.HasValue;

            decimal? p86 = GetValue<decimal?>("P086", default(decimal?));
            if(p86.HasValue)
            {
                pozycjeSzczegolowe.P_86 = p86.Value;
            }
            pozycjeSzczegolowe.P_86Specified = p86.HasValue;

            decimal? p87 = GetValue<decimal?>("P087", default(decimal?));
            if (p87.HasValue)
            {
                pozycjeSzczegolowe.P_87 = p87.Value;
            }
            pozycjeSzczegolowe.P_87Specified = p87.HasValue;

            decimal? p88 = GetValue<decimal?>("P088", default(decimal?));
            if (p88.HasValue)
            {
                pozycjeSzczegolowe.P_88 = p88.Value;
            }
            pozycjeSzczegolowe.P_88Specified = p88.HasValue;

            // P089 defaults to 2; Convert.ToSByte throws OverflowException for values outside
            // -128..127 and that exception is not caught, so it ends the whole Construct call.
            pozycjeSzczegolowe.P_89 = Convert.ToSByte(GetValue<int>("P089", 2));

            // Boxes such as P_31, P_38, P_44, P_49, P_53, P_57, P_60, P_66 and P_82 hold raw user
            // input at this point and are recomputed afterwards by SumUpFields.
            return pozycjeSzczegolowe;
        }

        /// <summary>
        /// Wypełnia sekcję deklaracji AdresZamieszkania
        /// </summary>
        /// <returns>Zwraca wypełnioną poprawnie sekcję adresu zamieszkania</returns>
        private DeklaracjaPodmiot2AdresZamieszkania AdresPodatnik()
        {
            // Only the country, region, county and commune are always assigned; the remaining
            // address elements are created only when their input is non-empty, so they stay null
            // otherwise.
            DeklaracjaPodmiot2AdresZamieszkania adresZamieszkania = new DeklaracjaPodmiot2AdresZamieszkania();
            
            // The country wrapper object is created only for a non-empty P019, so an absent
            // country leaves KodKraju null rather than holding an empty wrapper.
            String kodKraju = GetValue<string>("P019");
            if(!string.IsNullOrEmpty(kodKraju))
            {
                adresZamieszkania.KodKraju = new DeklaracjaPodmiot2AdresZamieszkaniaKodKraju();
                try
                {
                    // Enum.Parse without the ignoreCase argument is case-sensitive, so the input
                    // must match the member name exactly, for example "PL" rather than "pl".
                    adresZamieszkania.KodKraju.Value = (TKodKrajuWydania)Enum.Parse(typeof(TKodKrajuWydania), kodKraju);
                }
                catch
                {
                    // An unrecognized country code falls back to PL instead of dropping the
                    // element; the issuing country in IdentyfikatorOsobyFizycznejPodatnik handles
                    // the same failure by omitting the element instead.
                    adresZamieszkania.KodKraju.Value = TKodKrajuWydania.PL;
                }
            }

            // These three values are assigned as returned, so an absent field becomes null rather
            // than an empty wrapper.
            adresZamieszkania.Wojewodztwo = GetValue<string>("P020");

            adresZamieszkania.Powiat = GetValue<string>("P021");

            adresZamieszkania.Gmina = GetValue<string>("P022");

            // ulica - nieobowiązkowe; jeśli puste, to nie umieszczam w deklaracji
            String ulica = GetValue<string>("P023");
            // Wrapper objects for street, house number, flat number, town and postal code are
            // created only for non-empty input, so empty strings and missing keys both leave the
            // element null.
            if (!string.IsNullOrEmpty(ulica))
            {
                adresZamieszkania.Ulica = new DeklaracjaPodmiot2AdresZamieszkaniaUlica();
                adresZamieszkania.Ulica.Value = ulica;
            }

            // nr domu
            String nrDomu = GetValue<string>("P024");
            if (!String.IsNullOrEmpty(nrDomu))
            {
                adresZamieszkania.NrDomu = new DeklaracjaPodmiot2AdresZamieszkaniaNrDomu();
                adresZamieszkania.NrDomu.Value = nrDomu;
            }

            // nr lokalu - nieobowiązkowy
            String nrLokalu = GetValue<string>("P025");
            if (!String.IsNullOrEmpty(nrLokalu))
            {
                adresZamieszkania.NrLokalu = new DeklaracjaPodmiot2AdresZamieszkaniaNrLokalu();
                adresZamieszkania.NrLokalu.Value = nrLokalu;
            }

            // miejscowość
            String miejscowosc = GetValue<string>("P026");
            if (!String.IsNullOrEmpty(miejscowosc))
            {
                adresZamieszkania.Miejscowosc = new DeklaracjaPodmiot2AdresZamieszkaniaMiejscowosc();
                adresZamieszkania.Miejscowosc.Value = miejscowosc;
            }

            // kod pocztowy
            String kodPocztowy = GetValue<string>("P027");
            if (!String.IsNullOrEmpty(kodPocztowy))
            {
                adresZamieszkania.KodPocztowy = new DeklaracjaPodmiot2AdresZamieszkaniaKodPocztowy();
                adresZamieszkania.KodPocztowy.Value = kodPocztowy;
            }

            // The caller stores this as AdresZamieszkania on Podmiot2.
            return adresZamieszkania;
        }
        
        /// <summary>
        /// Wypełnia sekcję deklaracji "IdentyfikatorOsobyFizycznej w podmiocie 1"
        /// </summary>
        /// <returns>Obiekt do wstawienia do deklaracji</returns>
        private TIdentyfikatorOsobyFizycznej1 IdentyfikatorOsobyFizycznej()
        {
            // Used only when P008 is 2; the identifier, surname, first name and birth date come
            // from P001 and P010_1 to P010_3.
            TIdentyfikatorOsobyFizycznej1 identyfikatorOsobyFizycznej = new TIdentyfikatorOsobyFizycznej1();

            // NIP
            String NIP = GetValue<string>("P001");
            // When P001 is absent, neither Item nor ItemElementName is set.
            if (NIP != null)
            {
                // Dashes are removed before measuring, so "123-456-78-90" becomes the 10-character
                // "1234567890".
                NIP = NIP.Replace("-", "");

                // The choice rests only on length: exactly 11 characters marks a PESEL, any other
                // length (including 10) marks a NIP, and the content is not checked for digits.
                if (NIP.Length == 11)
                {
                    identyfikatorOsobyFizycznej.ItemElementName = ItemChoiceType.PESEL;
                }
                else
                {
                    identyfikatorOsobyFizycznej.ItemElementName = ItemChoiceType.NIP;
                }

                // The identifier stored is the dash-free string, whichever element name was
                // chosen.
                identyfikatorOsobyFizycznej.Item = NIP;
            }

            // nazwisko
            identyfikatorOsobyFizycznej.Nazwisko = GetValue<string>("P010_1");

            // pierwsze imie
            identyfikatorOsobyFizycznej.ImiePierwsze = GetValue<string>("P010_2");

            // data urodzenia
            identyfikatorOsobyFizycznej.DataUrodzenia = GetValue<DateTime>("P010_3");

            return identyfikatorOsobyFizycznej;
        }
        
        /// <summary>
        /// Wypełnia sekcję deklaracji "IdentyfikatorOsobyFizycznej w podmiocie 2"
        /// </summary>
        /// <returns>Obiektem do wstawienia do deklaracji</returns>
        private DeklaracjaPodmiot2OsobaFizyczna IdentyfikatorOsobyFizycznejPodatnik()
        {
            // Mirrors IdentyfikatorOsobyFizycznej for the taxpayer, but also reads the foreign
            // identity number, its kind and the issuing country from P013 to P015.
            DeklaracjaPodmiot2OsobaFizyczna identyfikatorOsobyFizycznej = new DeklaracjaPodmiot2OsobaFizyczna();

            // NIP
            String NIP = GetValue<string>("P012");
            if (NIP != null)
            {
                NIP = NIP.Replace("-", "");
                // Same 11-characters-means-PESEL rule as in Podmiot1, applied after dashes are
                // removed.
                if (NIP.Length == 11)
                {
                    identyfikatorOsobyFizycznej.ItemElementName = ItemChoiceType.PESEL;
                }
                else
                {
                    identyfikatorOsobyFizycznej.ItemElementName = ItemChoiceType.NIP;
                }

                identyfikatorOsobyFizycznej.Item = NIP;
            }

            // nr tożsamości
            String nrIdentyfikacyjny = GetValue<string>("P013");
            // The identity number wrapper is created only for a non-empty P013.
            if(!string.IsNullOrEmpty(nrIdentyfikacyjny))
            {
                DeklaracjaPodmiot2OsobaFizycznaNrId nrIdentyfikacyjnyObj = new DeklaracjaPodmiot2OsobaFizycznaNrId();
                nrIdentyfikacyjnyObj.Value = nrIdentyfikacyjny;
                identyfikatorOsobyFizycznej.NrId = nrIdentyfikacyjnyObj;
            }

            // rodzaj numeru identyfikacyjnego
            int? rodzajNrIdentyfiakcyjnego = GetValue<int?>("P014", default(int?));
            // The kind of identity number is written only when P014 converts to a value; otherwise
            // RodzajNrId stays null.
            if(rodzajNrIdentyfiakcyjnego != null)
            {
                DeklaracjaPodmiot2OsobaFizycznaRodzajNrId rodzajNrIdentyfikacyjnego = new DeklaracjaPodmiot2OsobaFizycznaRodzajNrId();
                // Convert.ToSByte throws OverflowException for values outside -128..127, and this
                // call is not inside a try block.
                rodzajNrIdentyfikacyjnego.Value = Convert.ToSByte(rodzajNrIdentyfiakcyjnego.Value);
                identyfikatorOsobyFizycznej.RodzajNrId = rodzajNrIdentyfikacyjnego;
            }

            // kod kkraju wydania
            String kodKraju = GetValue<string>("P015");
            // Unlike the residence address, an unparsable issuing country is dropped rather than
            // replaced with PL.
            if (!string.IsNullOrEmpty(kodKraju))
            {
                try
                {
                    DeklaracjaPodmiot2OsobaFizycznaKodKrajuWydania kodKrajuWydania = new DeklaracjaPodmiot2OsobaFizycznaKodKrajuWydania();
                    // If Enum.Parse throws, the assignment on the next line never runs, so
                    // KodKrajuWydania stays null instead of holding an empty wrapper.
                    kodKrajuWydania.Value = (TKodKrajuWydania) Enum.Parse(typeof(TKodKrajuWydania), kodKraju);
                    identyfikatorOsobyFizycznej.KodKrajuWydania = kodKrajuWydania;
                }
                catch
                {
                }
            }

            // nazwisko
            identyfikatorOsobyFizycznej.Nazwisko = GetValue<string>("P016");

            // pierwsze imie
            identyfikatorOsobyFizycznej.ImiePierwsze = GetValue<string>("P017");

            // data urodzenia
            identyfikatorOsobyFizycznej.DataUrodzenia = GetValue<DateTime>("P018");

            return identyfikatorOsobyFizycznej;
        }

        /// <summary>
        /// Wypełnia sekcję deklaracji "IdentyfikatorOsobyNieFizycznej"
        /// </summary>
        /// <returns>Zwraca obiekt do wstawienia do deklaracji</returns>
        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            // Used when P008 is 1 or absent; reads P001 as NIP and the name from P009 or P009_1.
            TIdentyfikatorOsobyNiefizycznej identyfikatorOsobyNiefizycznej = new TIdentyfikatorOsobyNiefizycznej();

            // NIP 
            String NIP = GetValue<string>("P001");
            if (NIP != null)
            {
                // Only dashes are removed; no length check or identifier-type choice is made here,
                // unlike the natural-person variants.
                NIP = NIP.Replace("-", "");
            }

            // NIP is assigned even when null, so an absent P001 leaves the field null.
            identyfikatorOsobyNiefizycznej.NIP = NIP;

            // pelna nazwa
            identyfikatorOsobyNiefizycznej.PelnaNazwa = GetValue<string>("P009");

            String pelnaNazwa = GetValue<string>("P009_1");
            if (!string.IsNullOrEmpty(pelnaNazwa))
            {
                identyfikatorOsobyNiefizycznej.PelnaNazwa = pelnaNazwa;
            }

            return identyfikatorOsobyNiefizycznej;
        }

        /// <summary>
        /// Metoda wypełnia sekcję "CelZlozenia"
        /// </summary>
        /// <returns>Sekcja deklaracji do wypełnienia</returns>
        private TNaglowekCelZlozenia CelZlozenia()
        {
            // Builds the filing-purpose element that Construct inspects, where the value 2
            // together with PZ1013 triggers the ORDZU attachment.
            TNaglowekCelZlozenia deklaracjaCelZlozenia = new TNaglowekCelZlozenia();

            // When P007 is missing, it defaults to 1, which Construct treats as a first filing.
            int przyczynaKorekty = GetValue<int>("P007", 1);

            // Values outside -128..127 make Convert.ToSByte throw; the exception is swallowed and
            // Value keeps whatever a new TNaglowekCelZlozenia holds.
            try
            {
                deklaracjaCelZlozenia.Value = Convert.ToSByte(przyczynaKorekty);
            }
            catch
            {
            }

            // With no exception, a P007 of 2 becomes Value 2, which is the only case Construct
            // treats as a correction.
            return deklaracjaCelZlozenia;
        }

        /// <summary>
        /// Tworzy oobiekt KodFormularza o określonej wartości
        /// </summary>
        /// <returns>Utworzony, poprawnie wypełniony obiekt</returns>
        private TNaglowekKodFormularza KodFormularza()
        {
            // No properties are set here; the returned object carries whatever its own type
            // initializes.
            return new TNaglowekKodFormularza();
        }

        /// <summary>
        /// Wypełnia załącznik ordzu
        /// </summary>
        /// <returns>Załącznik Ordzu</returns>
        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            // Called only by Construct, and only after it has confirmed a purpose of 2 and a
            // non-empty PZ1013.
            Zalacznik_ORDZU zalacznikOrdzu = new Zalacznik_ORDZU();

            zalacznikOrdzu.Naglowek = NaglowekORDZU();

            zalacznikOrdzu.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();

            zalacznikOrdzu.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();
            // PZ1013 is read a second time here; it is passed through unchanged as the
            // attachment's text.
            zalacznikOrdzu.PozycjeSzczegolowe.P_13.Value = GetValue<string>("PZ1013");

            return zalacznikOrdzu;
        }

        /// <summary>
        /// Wypełnia sekcję deklaracji "Naglówek" w załączniku ORDZU
        /// </summary>
        /// <returns>Sekcja do wstawienia do deklaracji</returns>
        private TNaglowek_ORDZU NaglowekORDZU()
        {
            // The ORDZU header has its own form-code object and variant, independent of the main
            // header.
            TNaglowek_ORDZU naglowek = new TNaglowek_ORDZU();

            naglowek.KodFormularza = new TNaglowek_ORDZUKodFormularza();
            // The variant is fixed at 3 for the attachment, separate from the main form's 25.
            naglowek.WariantFormularza = 3;

            return naglowek;
        }

        /// <summary>
        /// Wypełnia załącznik PITR
        /// </summary>
        /// <returns>Załącznik PITR</returns>
        private Zalacznik_PITR WypelnijPITR()
        {
            // Header and detail positions are built separately; the totals inside are filled later
            // by SumUpFieldsZalacznikPITR, which Construct reaches through SumUpFields.
            Zalacznik_PITR zalacznikPITR = new Zalacznik_PITR();

            zalacznikPITR.Naglowek = NaglowekPITR();

            zalacznikPITR.PozycjeSzczegolowe = PozycjeSzczegolowePITR();

            return zalacznikPITR;
        }

        /// <summary>
        /// Wypełnia sekcję "Naglowek" w załączniku PITR
        /// </summary>
        /// <returns>Sekcja do wstawienia do załącznika</returns>
        private TNaglowek_PITR NaglowekPITR()
        {
            // Like NaglowekORDZU, this header takes no input from the dictionary.
            TNaglowek_PITR naglowek = new TNaglowek_PITR();

            naglowek.KodFormularza = new TNaglowek_PITRKodFormularza();
            // The PIT-R attachment variant is fixed at 20.
            naglowek.WariantFormularza = 20;

            return naglowek;
        }

        /// <summary>
        /// Wypełnia sekcję "PozycjeSzczegolowe" w załączniku PITR
        /// </summary>
        /// <returns>Sekcja do wstawienia do załącznika</returns>
        private Zalacznik_PITRPozycjeSzczegolowe PozycjeSzczegolowePITR()
        {
            // PZ2012 to PZ2059 map one-to-one onto P_12 to P_59 with the usual
            // present-value-plus-flag pattern; PZ2060 is handled differently at the end.
            Zalacznik_PITRPozycjeSzczegolowe pozycjeSzczegolowe = new Zalacznik_PITRPozycjeSzczegolowe();

            // The local names drop the "Z2" and keep only the box number, so p12 here refers to
            // PZ2012.
            decimal? p12 = GetValue<decimal?>("PZ2012", default(decimal?));
            if (p12.HasValue)
            {
                pozycjeSzczegolowe.P_12 = p12.Value;
            }
            pozycjeSzczegolowe.P_12Specified = p12.HasValue;

            decimal? p13 = GetValue<decimal?>("PZ2013", default(decimal?));
            if (p13.HasValue)
            {
                pozycjeSzczegolowe.P_13 = p13.Value;
            }
            pozycjeSzczegolowe.P_13Specified = p13.HasValue;

            decimal? p14 = GetValue<decimal?>("PZ2014", default(decimal?));
            if (p14.HasValue)
            {
                pozycjeSzczegolowe.P_14 = p14.Value;
            }
            pozycjeSzczegolowe.P_14Specified = p14.HasValue;

            decimal? p15 = GetValue<decimal?>("PZ2015", default(decimal?));
            if (p15.HasValue)
            {
                pozycjeSzczegolowe.P_15 = p15.Value;
            }
            pozycjeSzczegolowe.P_15Specified = p15.HasValue;

            decimal? p16 = GetValue<decimal?>("PZ2016", default(decimal?));
            if (p16.HasValue)
            {
                pozycjeSzczegolowe.P_16 = p16.Value;
            }
            pozycjeSzczegolowe.P_16Specified = p16.HasValue;

            decimal? p17 = GetValue<decimal?>("PZ2017", default(decimal?));
            if (p17.HasValue)
            {
                pozycjeSzczegolowe.P_17 = p17.Value;
            }
            pozycjeSzczegolowe.P_17Specified = p17.HasValue;

            decimal? p18 = GetValue<decimal?>("PZ2018", default(decimal?));
            if (p18.HasValue)
            {
                pozycjeSzczegolowe.P_18 = p18.Value;
            }
            pozycjeSzczegolowe.P_18Specified = p18.HasValue;

            decimal? p19 = GetValue<decimal?>("PZ2019", default(decimal?));
            if (p19.HasValue)
            {
                pozycjeSzczegolowe.P_19 = p19.Value;
            }
            pozycjeSzczegolowe.P_19Specified = p19.HasValue;

            decimal? p20 = GetValue<decimal?>("PZ2020", default(decimal?));
            if (p20.HasValue)
            {
                pozycjeSzczegolowe.P_20 = p20.Value;
            }
            pozycjeSzczegolowe.P_20Specified = p20.HasValue;

            decimal? p21 = GetValue<decimal?>("PZ2021", default(decimal?));
            if (p21.HasValue)
            {
                pozycjeSzczegolowe.P_21 = p21.Value;
            }
            pozycjeSzczegolowe.P_21Specified = p21.HasValue;

            decimal? p22 = GetValue<decimal?>("PZ2022", default(decimal?));
            if (p22.HasValue)
            {
                pozycjeSzczegolowe.P_22 = p22.Value;
            }
            pozycjeSzczegolowe.P_22Specified = p22.HasValue;

            decimal? p23 = GetValue<decimal?>("PZ2023", default(decimal?));
            if (p23.HasValue)
            {
                pozycjeSzczegolowe.P_23 = p23.Value;
            }
            pozycjeSzczegolowe.P_23Specified = p23.HasValue;

            decimal? p24 = GetValue<decimal?>("PZ2024", default(decimal?));
            if (p24.HasValue)
            {
                pozycjeSzczegolowe.P_24 = p24.Value;
            }
            pozycjeSzczegolowe.P_24Specified = p24.HasValue;

            decimal? p25 = GetValue<decimal?>("PZ2025", default(decimal?));
            if (p25.HasValue)
            {
                pozycjeSzczegolowe.P_25 = p25.Value;
            }
            pozycjeSzczegolowe.P_25Specified = p25.HasValue;

            decimal? p26 = GetValue<decimal?>("PZ2026", default(decimal?));
            if (p26.HasValue)
            {
                pozycjeSzczegolowe.P_26 = p26.Value;
            }
            pozycjeSzczegolowe.P_26Specified = p26.HasValue;

            decimal? p27 = GetValue<decimal?>("PZ2027", default(decimal?));
            if (p27.HasValue)
            {
                pozycjeSzczegolowe.P_27 = p27.Value;
            }
            pozycjeSzczegolowe.P_27Specified = p27.HasValue;

            decimal? p28 = GetValue<decimal?>("PZ2028", default(decimal?));
            if (p28.HasValue)
            {
                pozycjeSzczegolowe.P_28 = p28.Value;
            }
            pozycjeSzczegolowe.P_28Specified = p28.HasValue;

            decimal? p29 = GetValue<decimal?>("PZ2029", default(decimal?));
            if (p29.HasValue)
            {
                pozycjeSzczegolowe.P_29 = p29.Value;
            }
            pozycjeSzczegolowe.P_29Specified = p29.HasValue;

            decimal? p30 = GetValue<decimal?>("PZ2030", default(decimal?));
            if (p30.HasValue)
            {
                pozycjeSzczegolowe.P_30 = p30.Value;
            }
            pozycjeSzczegolowe.P_30Specified = p30.HasValue;

            decimal? p31 = GetValue<decimal?>("PZ2031", default(decimal?));
            if (p31.HasValue)
            {
                pozycjeSzczegolowe.P_31 = p31.Value;
            }
            pozycjeSzczegolowe.P_31Specified = p31.HasValue;

            decimal? p32 = GetValue<decimal?>("PZ2032", default(decimal?));
            if (p32.HasValue)
            {
                pozycjeSzczegolowe.P_32 = p32.Value;
            }
            pozycjeSzczegolowe.P_32Specified = p32.HasValue;

            decimal? p33 = GetValue<decimal?>("PZ2033", default(decimal?));
            if (p33.HasValue)
            {
                pozycjeSzczegolowe.P_33 = p33.Value;
            }
            pozycjeSzczegolowe.P_33Specified = p33.HasValue;

            decimal? p34 = GetValue<decimal?>("PZ2034", default(decimal?));
            if (p34.HasValue)
            {
                pozycjeSzczegolowe.P_34 = p34.Value;
            }
            pozycjeSzczegolowe.P_34Specified = p34.HasValue;

            decimal? p35 = GetValue<decimal?>("PZ2035", default(decimal?));
            if (p35.HasValue)
            {
                pozycjeSzczegolowe.P_35 = p35.Value;
            }
            pozycjeSzczegolowe.P_35Specified = p35.HasValue;

            decimal? p36 = GetValue<decimal?>("PZ2036", default(decimal?));
            if (p36.HasValue)
            {
                pozycjeSzczegolowe.P_36 = p36.Value;
            }
            pozycjeSzczegolowe.P_36Specified = p36.HasValue;

            decimal? p37 = GetValue<decimal?>("PZ2037", default(decimal?));
            if (p37.HasValue)
            {
                pozycjeSzczegolowe.P_37 = p37.Value;
            }
            pozycjeSzczegolowe.P_37Specified = p37.HasValue;

            decimal? p38 = GetValue<decimal?>("PZ2038", default(decimal?));
            if (p38.HasValue)
            {
                pozycjeSzczegolowe.P_38 = p38.Value;
            }
            pozycjeSzczegolowe.P_38Specified = p38.HasValue;

            decimal? p39 = GetValue<decimal?>("PZ2039", default(decimal?));
            if (p39.HasValue)
            {
                pozycjeSzczegolowe.P_39 = p39.Value;
            }
            pozycjeSzczegolowe.P_39Specified = p39.HasValue;

            decimal? p40 = GetValue<decimal?>("PZ2040", default(decimal?));
            if (p40.HasValue)
            {
                pozycjeSzczegolowe.P_40 = p40.Value;
            }
            pozycjeSzczegolowe.P_40Specified = p40.HasValue;

            decimal? p41 = GetValue<decimal?>("PZ2041", default(decimal?));
            if (p41.HasValue)
            {
                pozycjeSzczegolowe.P_41 = p41.Value;
            }
            pozycjeSzczegolowe.P_41Specified = p41.HasValue;

            decimal? p42 = GetValue<decimal?>("PZ2042", default(decimal?));
            if (p42.HasValue)
            {
                pozycjeSzczegolowe.P_42 = p42.Value;
            }
            pozycjeSzczegolowe.P_42Specified = p42.HasValue;

            decimal? p43 = GetValue<decimal?>("PZ2043", default(decimal?));
            if (p43.HasValue)
            {
                pozycjeSzczegolowe.P_43 = p43.Value;
            }
            pozycjeSzczegolowe.P_43Specified = p43.HasValue;

            decimal? p44 = GetValue<decimal?>("PZ2044", default(decimal?));
            if (p44.HasValue)
            {
                pozycjeSzczegolowe.P_44 = p44.Value;
            }
            pozycjeSzczegolowe.P_44Specified = p44.HasValue;

            decimal? p45 = GetValue<decimal?>("PZ2045", default(decimal?));
            if (p45.HasValue)
            {
                pozycjeSzczegolowe.P_45 = p45.Value;
            }
            pozycjeSzczegolowe.P_45Specified = p45.HasValue;

            decimal? p46 = GetValue<decimal?>("PZ2046", default(decimal?));
            if (p46.HasValue)
            {
                pozycjeSzczegolowe.P_46 = p46.Value;
            }
            pozycjeSzczegolowe.P_46Specified = p46.HasValue;

            decimal? p47 = GetValue<decimal?>("PZ2047", default(decimal?));
            if (p47.HasValue)
            {
                pozycjeSzczegolowe.P_47 = p47.Value;
            }
            pozycjeSzczegolowe.P_47Specified = p47.HasValue;

            decimal? p48 = GetValue<decimal?>("PZ2048", default(decimal?));
            if (p48.HasValue)
            {
                pozycjeSzczegolowe.P_48 = p48.Value;
            }
            pozycjeSzczegolowe.P_48Specified = p48.HasValue;

            decimal? p49 = GetValue<decimal?>("PZ2049", default(decimal?));
            if (p49.HasValue)
            {
                pozycjeSzczegolowe.P_49 = p49.Value;
            }
            pozycjeSzczegolowe.P_49Specified = p49.HasValue;

            decimal? p50 = GetValue<decimal?>("PZ2050", default(decimal?));
            if (p50.HasValue)
            {
                pozycjeSzczegolowe.P_50 = p50.Value;
            }
            pozycjeSzczegolowe.P_50Specified = p50.HasValue;

            decimal? p51 = GetValue<decimal?>("PZ2051", default(decimal?));
            if (p51.HasValue)
            {
                pozycjeSzczegolowe.P_51 = p51.Value;
            }
            pozycjeSzczegolowe.P_51Specified = p51.HasValue;

            decimal? p52 = GetValue<decimal?>("PZ2052", default(decimal?));
            if (p52.HasValue)
            {
                pozycjeSzczegolowe.P_52 = p52.Value;
            }
            pozycjeSzczegolowe.P_52Specified = p52.HasValue;

            decimal? p53 = GetValue<decimal?>("PZ2053", default(decimal?));
            if (p53.HasValue)
            {
                pozycjeSzczegolowe.P_53 = p53.Value;
            }
            pozycjeSzczegolowe.P_53Specified = p53.HasValue;

            decimal? p54 = GetValue<decimal?>("PZ2054", default(decimal?));
            if (p54.HasValue)
            {
                pozycjeSzczegolowe.P_54 = p54.Value;
            }
            pozycjeSzczegolowe.P_54Specified = p54.HasValue;

            decimal? p55 = GetValue<decimal?>("PZ2055", default(decimal?));
            if (p55.HasValue)
            {
                pozycjeSzczegolowe.P_55 = p55.Value;
            }
            pozycjeSzczegolowe.P_55Specified = p55.HasValue;

            decimal? p56 = GetValue<decimal?>("PZ2056", default(decimal?));
            if (p56.HasValue)
            {
                pozycjeSzczegolowe.P_56 = p56.Value;
            }
            pozycjeSzczegolowe.P_56Specified = p56.HasValue;

            decimal? p57 = GetValue<decimal?>("PZ2057", default(decimal?));
            if (p57.HasValue)
            {
                pozycjeSzczegolowe.P_57 = p57.Value;
            }
            pozycjeSzczegolowe.P_57Specified = p57.HasValue;

            decimal? p58 = GetValue<decimal?>("PZ2058", default(decimal?));
            if (p58.HasValue)
            {
                pozycjeSzczegolowe.P_58 = p58.Value;
            }
            pozycjeSzczegolowe.P_58Specified = p58.HasValue;

            decimal? p59 = GetValue<decimal?>("PZ2059", default(decimal?));
            if (p59.HasValue)
            {
                pozycjeSzczegolowe.P_59 = p59.Value;
            }
            pozycjeSzczegolowe.P_59Specified = p59.HasValue;

            // PZ2060 has no Specified flag here: the box is always written, with 0 when absent.
            decimal? p60 = GetValue<decimal?>("PZ2060", default(decimal?));
            if (p60.HasValue)
            {
                pozycjeSzczegolowe.P_60 = p60.Value;
            }
            else
            {
                // This value and any entered PZ2060 are temporary, because
                // SumUpFieldsZalacznikPITR always replaces P_60 with the sum of the computed rows.
                pozycjeSzczegolowe.P_60 = 0;
            }

            return pozycjeSzczegolowe;
        }

        /// <summary>
        /// Ustawia prawidłowe wartości pól pit11 obliczane na podstawie innych, odpowiednio do tekstu pomocy
        /// </summary>
        private void SumUpFields(Deklaracja declaration)
        {
            // Works only on the object tree, never on taxDeclarationFields, which is why both
            // Construct and the public XmlDocument overload can use it.
            PozycjeSzczegolowe pit11 = declaration.PozycjeSzczegolowe;
            // A declaration without detail positions skips the main-form rules, but the PIT-R
            // attachment is still processed below.
            if(pit11 != null)
            { 
                // Each input is read through its Specified flag, so a box whose flag is false
                // counts as absent even if its numeric field holds a number.
                decimal? p29, p30, p34, p35, p36, p37, p41, p42, p43, p47, p48, p51, p52, p55, p56, p59, p62, p63, p64, p65, p75, p77, p79, p81, p86;
                
                p29 = pit11.P_29Specified ? pit11.P_29 : default(decimal?);
                p30 = pit11.P_30Specified ? pit11.P_30 : default(decimal?);
                p34 = pit11.P_34Specified ? pit11.P_34 : default(decimal?); 
                p35 = pit11.P_35Specified ? pit11.P_35 : default(decimal?); 
                p36 = pit11.P_36Specified ? pit11.P_36 : default(decimal?); 
                p37 = pit11.P_37Specified ? pit11.P_37 : default(decimal?);
                p41 = pit11.P_41Specified ? pit11.P_41 : default(decimal?);
                p42 = pit11.P_42Specified ? pit11.P_42 : default(decimal?);
                p43 = pit11.P_43Specified ? pit11.P_43 : default(decimal?);
                p47 = pit11.P_47Specified ? pit11.P_47 : default(decimal?);
                p48 = pit11.P_48Specified ? pit11.P_48 : default(decimal?);
                p51 = pit11.P_51Specified ? pit11.P_51 : default(decimal?);
                p52 = pit11.P_52Specified ? pit11.P_52 : default(decimal?);
                p55 = pit11.P_55Specified ? pit11.P_55 : default(decimal?);
                p56 = pit11.P_56Specified ? pit11.P_56 : default(decimal?);
                p59 = pit11.P_59Specified ? pit11.P_59 : default(decimal?);
                p62 = pit11.P_62Specified ? pit11.P_62 : default(decimal?);
                p63 = pit11.P_63Specified ? pit11.P_63 : default(decimal?);
                p64 = pit11.P_64Specified ? pit11.P_64 : default(decimal?); 
                p65 = pit11.P_65Specified ? pit11.P_65 : default(decimal?); 
                p75 = pit11.P_75Specified ? pit11.P_75 : default(decimal?);
                p77 = pit11.P_77Specified ? pit11.P_77 : default(decimal?);
                p79 = pit11.P_79Specified ? pit11.P_79 : default(decimal?);
                p81 = pit11.P_81Specified ? pit11.P_81 : default(decimal?);
                p86 = pit11.P_86Specified ? pit11.P_86 : default(decimal?);

                // The total is computed when at least one input is present; with none present P_31
                // keeps whatever was entered, since there is no else branch here.
                if(p29 != null || p30 != null || p34 != null || p35 != null)
                {
                    pit11.P_31Specified = true;
                    // Missing inputs count as 0 and a negative result is clamped: P029 1000, P034
                    // 200, P030 300 and P035 50 give 850, while P029 100 and P030 300 alone give
                    // 0.
                    pit11.P_31 = Math.Max(0, (p29 ?? 0) + (p34 ?? 0) - (p30 ?? 0) - (p35 ?? 0));
                }

                // When P036 is present, P037 is forced to be present and non-negative: an absent
                // or negative P037 becomes 0.
                if(p36 != null)
                {
                    // The updated p37 is also what the P_38 rule below uses, so this block must
                    // stay ahead of it.
                    p37 = Math.Max(0, (p37 ?? 0));
                    pit11.P_37Specified = true;
                    pit11.P_37 = (decimal)p37;
                }

                // Unlike P_31, this box is hidden when none of its inputs are present, which also
                // drops any value the user typed into P038.
                if(p36 != null || p37 != null || p41 != null || p42 != null)
                {
                    pit11.P_38Specified = true;
                    // Example: P036 5000, P041 1000, P037 800 and P042 200 give 5000 + 1000 - 800
                    // - 200 = 5000; results below zero become 0.
                    pit11.P_38 = Math.Max(0, (p36 ?? 0) + (p41 ?? 0) - (p37 ?? 0) - (p42 ?? 0));
                }
                else
                {
                    pit11.P_38Specified = false;
                }

                // P_44 simply copies P_43 with negatives clamped to 0: -120 gives 0 and 300 gives
                // 300.
                if(p43 != null)
                {
                    pit11.P_44Specified = true;
                    pit11.P_44 = Math.Max(0, (decimal)p43);
                }
                else
                {
                    pit11.P_44Specified = false;
                }

                // The same two-input difference rule, clamped at 0, repeats for P_49, P_53, P_57
                // and P_66; each is hidden when both of its inputs are absent.
                if(p47 != null || p48 != null)
                {
                    pit11.P_49Specified = true;
                    // Example: P047 700 and P048 900 give 0, not -200.
                    pit11.P_49 = Math.Max(0, (p47 ?? 0) - (p48 ?? 0));
                }
                else
                {
                    pit11.P_49Specified = false;
                }

                if(p51 != null || p52 != null)
                {
                    pit11.P_53Specified = true;
                    pit11.P_53 = Math.Max(0, (p51 ?? 0) - (p52 ?? 0));
                }
                else
                {
                    pit11.P_53Specified = false;
                }

                if(p55 != null || p56 != null)
                {
                    pit11.P_57Specified = true;
                    pit11.P_57 = Math.Max(0, (p55 ?? 0) - (p56 ?? 0));
                }
                else
                {
                    pit11.P_57Specified = false;
                }

                // Three inputs here: P_60 = P059 + P062 - P063, clamped at 0, for example 1000 +
                // 500 - 200 = 1300.
                if(p59 != null || p62 != null || p63 != null)
                {
                    pit11.P_60Specified = true;
                    pit11.P_60 = Math.Max(0, (p59 ?? 0) + (p62 ?? 0) - (p63 ?? 0));
                }
                else
                {
                    pit11.P_60Specified = false;
                }

                // P_66 follows the same two-input difference rule as P_49, clamped at 0.
                if(p64 != null || p65 != null)
                {
                    pit11.P_66Specified = true;
                    pit11.P_66 = Math.Max(0, (p64 ?? 0) - (p65 ?? 0));
                }
                else
                {
                    pit11.P_66Specified = false;
                }

                // These flags are only ever cleared here, never set to true, so P_70 and P_73
                // remain as entered unless P036, P041 and P055 are all absent.
                if(p36 == null && p41 == null && p55 == null)
                {
                    pit11.P_70Specified = false;
                    pit11.P_73Specified = false;
                }

                // Likewise P_71 and P_74 are hidden only when P086 is absent; their values are
                // left untouched.
                if(p86 == null)
                {
                    pit11.P_71Specified = false;
                    pit11.P_74Specified = false;
                }

                // Unlike the other totals, P_82 is a plain sum of four boxes with no clamping, so
                // negative inputs can make it negative.
                if(p75 != null || p77 != null || p79 != null || p81 != null)
                {
                    pit11.P_82Specified = true;
                    // Example: P075 100, P077 absent, P079 50 and P081 25 give 175.
                    pit11.P_82 = (p75 ?? 0) + (p77 ?? 0) + (p79 ?? 0) + (p81 ?? 0);
                }
                else
                {
                    pit11.P_82Specified = false;
                }
            }

            // Runs even when PozycjeSzczegolowe was null, since the attachment has its own null
            // checks.
            SumUpFieldsZalacznikPITR(declaration);
        }

        /// <summary>
        /// Sumuje poszczególne wiersze do pól podsumowujących w załączniku PIT-R
        /// </summary>
        private void SumUpFieldsZalacznikPITR(Deklaracja declaration)
        {
            // With no Zalaczniki container, or one holding only the ORDZU attachment, pitr is null
            // and nothing is changed.
            Zalacznik_PITR pitr = declaration.Zalaczniki != null ? declaration.Zalaczniki.Zalacznik_PITR : null;
            if(pitr != null)
            {
                Zalacznik_PITRPozycjeSzczegolowe pozycjePITR = pitr.PozycjeSzczegolowe;
                if(pozycjePITR != null)
                {
                    // Twelve groups of three inputs feed twelve computed rows: P_15, P_19, P_23
                    // and so on every fourth box up to P_59.
                    decimal? p12, p13, p14, p16, p17, p18, p20, p21, p22, p24, p25, p26, p28, p29, p30, p32, p33, p34, p36, p37, p38, p40, p41, p42, p44, p45, p46, p48, p49, p50, p52, p53, p54, p56, p57, p58;

                    p12 = pozycjePITR.P_12Specified ? pozycjePITR.P_12 : default(decimal?);
                    p13 = pozycjePITR.P_13Specified ? pozycjePITR.P_13 : default(decimal?);
                    p14 = pozycjePITR.P_14Specified ? pozycjePITR.P_14 : default(decimal?);
                    p16 = pozycjePITR.P_16Specified ? pozycjePITR.P_16 : default(decimal?);
                    p17 = pozycjePITR.P_17Specified ? pozycjePITR.P_17 : default(decimal?);
                    p18 = pozycjePITR.P_18Specified ? pozycjePITR.P_18 : default(decimal?);
                    p20 = pozycjePITR.P_20Specified ? pozycjePITR.P_20 : default(decimal?);
                    p21 = pozycjePITR.P_21Specified ? pozycjePITR.P_21 : default(decimal?);
                    p22 = pozycjePITR.P_22Specified ? pozycjePITR.P_22 : default(decimal?);
                    p24 = pozycjePITR.P_24Specified ? pozycjePITR.P_24 : default(decimal?);
                    p25 = pozycjePITR.P_25Specified ? pozycjePITR.P_25 : default(decimal?);
                    p26 = pozycjePITR.P_26Specified ? pozycjePITR.P_26 : default(decimal?);
                    p28 = pozycjePITR.P_28Specified ? pozycjePITR.P_28 : default(decimal?);
                    p29 = pozycjePITR.P_29Specified ? pozycjePITR.P_29 : default(decimal?);
                    p30 = pozycjePITR.P_30Specified ? pozycjePITR.P_30 : default(decimal?);
                    p32 = pozycjePITR.P_32Specified ? pozycjePITR.P_32 : default(decimal?);
                    p33 = pozycjePITR.P_33Specified ? pozycjePITR.P_33 : default(decimal?);
                    p34 = pozycjePITR.P_34Specified ? pozycjePITR.P_34 : default(decimal?);
                    p36 = pozycjePITR.P_36Specified ? pozycjePITR.P_36 : default(decimal?);
                    p37 = pozycjePITR.P_37Specified ? pozycjePITR.P_37 : default(decimal?);
                    p38 = pozycjePITR.P_38Specified ? pozycjePITR.P_38 : default(decimal?);
                    p40 = pozycjePITR.P_40Specified ? pozycjePITR.P_40 : default(decimal?);
                    p41 = pozycjePITR.P_41Specified ? pozycjePITR.P_41 : default(decimal?);
                    p42 = pozycjePITR.P_42Specified ? pozycjePITR.P_42 : default(decimal?);
                    p44 = pozycjePITR.P_44Specified ? pozycjePITR.P_44 : default(decimal?);
                    p45 = pozycjePITR.P_45Specified ? pozycjePITR.P_45 : default(decimal?);
                    p46 = pozycjePITR.P_46Specified ? pozycjePITR.P_46 : default(decimal?);
                    p48 = pozycjePITR.P_48Specified ? pozycjePITR.P_48 : default(decimal?);
                    p49 = pozycjePITR.P_49Specified ? pozycjePITR.P_49 : default(decimal?);
                    p50 = pozycjePITR.P_50Specified ? pozycjePITR.P_50 : default(decimal?);
                    p52 = pozycjePITR.P_52Specified ? pozycjePITR.P_52 : default(decimal?);
                    p53 = pozycjePITR.P_53Specified ? pozycjePITR.P_53 : default(decimal?);
                    p54 = pozycjePITR.P_54Specified ? pozycjePITR.P_54 : default(decimal?);
                    p56 = pozycjePITR.P_56Specified ? pozycjePITR.P_56 : default(decimal?);
                    p57 = pozycjePITR.P_57Specified ? pozycjePITR.P_57 : default(decimal?);
                    p58 = pozycjePITR.P_58Specified ? pozycjePITR.P_58 : default(decimal?);

                    // The sum collects only the rows computed in this call; a row whose three
                    // inputs are all absent keeps its stored value but is not added.
                    decimal sum = 0;

                    // Each row is computed when at least one of its three inputs is present;
                    // absent inputs count as 0.
                    if(p12 != null || p13 != null || p14 != null)
                    {
                        pozycjePITR.P_15Specified = true;
                        // No clamping here, so a row can be negative: P_12 500, P_13 100 and P_14
                        // 50 give 350, while P_12 100 and P_13 300 give -200.
                        pozycjePITR.P_15 = (p12 ?? 0) - (p13 ?? 0) - (p14 ?? 0);
                        // The freshly computed row value is added, so negative rows reduce the
                        // running total.
                        sum += pozycjePITR.P_15;
                    }

                    if(p16 != null || p17 != null || p18 != null)
                    {
                        pozycjePITR.P_19Specified = true;
                        pozycjePITR.P_19 = (p16 ?? 0) - (p17 ?? 0) - (p18 ?? 0);
                        sum += pozycjePITR.P_19;
                    }
                    
                    if(p20 != null || p21 != null || p22 != null)
                    { 
                        pozycjePITR.P_23Specified = true;
                        pozycjePITR.P_23 = (p20 ?? 0) - (p21 ?? 0) - (p22 ?? 0);
                        sum += pozycjePITR.P_23;
                    }
                    
                    if(p24 != null || p25 != null || p26 != null)
                    {
                        pozycjePITR.P_27Specified = true;
                        pozycjePITR.P_27 = (p24 ?? 0) - (p25 ?? 0) - (p26 ?? 0);
                        sum += pozycjePITR.P_27;
                    }

                    if(p28 != null || p29 != null || p30 != null)
                    {
                        pozycjePITR.P_31Specified = true;
                        pozycjePITR.P_31 = (p28 ?? 0) - (p29 ?? 0) - (p30 ?? 0);
                        sum += pozycjePITR.P_31;
                    }

                    if(p32 != null || p33 != null || p34 != null)
                    {
                        pozycjePITR.P_35Specified = true;
                        pozycjePITR.P_35 = (p32 ?? 0) - (p33 ?? 0) - (p34 ?? 0);
                        sum += pozycjePITR.P_35;
                    }

                    if(p36 != null || p37 != null || p38 != null)
                    {
                        pozycjePITR.P_39Specified = true;
                        pozycjePITR.P_39 = (p36 ?? 0) - (p37 ?? 0) - (p38 ?? 0);
                        sum += pozycjePITR.P_39;
                    }

                    if(p40 != null || p41 != null || p42 != null)
                    {
                        pozycjePITR.P_43Specified = true;
                        pozycjePITR.P_43 = (p40 ?? 0) - (p41 ?? 0) - (p42 ?? 0);
                        sum += pozycjePITR.P_43;
                    }

                    if(p44 != null || p45 != null || p46 != null)
                    {
                        pozycjePITR.P_47Specified = true;
                        pozycjePITR.P_47 = (p44 ?? 0) - (p45 ?? 0) - (p46 ?? 0);
                        sum += pozycjePITR.P_47;
                    }

                    if(p48 != null || p49 != null || p50 != null)
                    {
                        pozycjePITR.P_51Specified = true;
                        pozycjePITR.P_51 = (p48 ?? 0) - (p49 ?? 0) - (p50 ?? 0);
                        sum += pozycjePITR.P_51;
                    }

                    if(p52 != null || p53 != null || p54 != null)
                    {
                        pozycjePITR.P_55Specified = true;
                        pozycjePITR.P_55 = (p52 ?? 0) - (p53 ?? 0) - (p54 ?? 0);
                        sum += pozycjePITR.P_55;
                    }

                    // Last of the twelve groups; the rows between follow the same
                    // first-minus-second-minus-third rule.
                    if(p56 != null || p57 != null || p58 != null)
                    { 
                        pozycjePITR.P_59Specified = true;
                        pozycjePITR.P_59 = (p56 ?? 0) - (p57 ?? 0) - (p58 ?? 0);
                        sum += pozycjePITR.P_59;
                    }

                    // Assigned unconditionally, so with no rows computed the total becomes 0,
                    // replacing whatever PZ2060 held; with rows 350 and -200 it becomes 150.
                    pozycjePITR.P_60 = sum;
                }
            }
        }
    }
}
