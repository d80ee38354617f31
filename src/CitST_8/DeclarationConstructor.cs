/*
 * Builds the CIT-ST declaration XML from a flat dictionary of raw string values keyed by field
 * code. Construct stores the dictionary in a field, fills the header, subject and detail sections
 * of a Deklaracja, adds annexes depending on the input, and serializes the result with XmlCreator.
 * Every read goes through the GetValue helpers, which look up the raw string (null when the key is
 * absent) and pass it, with a field name, to ValueDataTypeConverter for typed conversion. Repeated
 * rows are recovered by parsing a row number from the end of each key. Many parse failures are
 * caught and leave the target property at its default instead of aborting the build.
 */
using eDeklaracje.TaxDeclarationFormContracts;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace eDeklaracje.TaxDeclarationForms.CitST_8
{
    /// <summary>
    /// Instances keep state between calls: each Construct replaces taxDeclarationFields, and every
    /// private helper reads whichever dictionary was set last.
    /// </summary>
    class DeclarationConstructor
    {
        private ValueDataTypeConverter valueConverter;
        /// <summary>
        /// Assigned at the start of Construct, so the helpers below are only meaningful when called
        /// from inside Construct.
        /// </summary>
        private Dictionary<string, string> taxDeclarationFields;
        private XmlCreator<Deklaracja> xmlCreator;

        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            valueConverter = new ValueDataTypeConverter(formType);
            xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            this.taxDeclarationFields = taxDeclarationFields;
            var declaration = new Deklaracja();
            
            declaration.Naglowek = Naglowek();
            declaration.Podmiot1 = Podmiot1();
            declaration.PozycjeSzczegolowe = this.PozycjeSzczegolowe();
            // Purpose code 2 read from P008 adds the ORD-ZU annex. The P008 default of 1, or a
            // failed conversion that leaves Value unset, leaves the annex out.
            if (declaration.Naglowek.CelZlozenia.Value == 2)
            {
                declaration.Zalaczniki = new DeklaracjaZalaczniki();
                declaration.Zalaczniki.Zalacznik_ORDZU = WypelnijOrdZu();
            }
            // The presence of the key for field 01 of row 1 triggers the CIT-ST/A annex. The annex
            // container is reused if ORD-ZU already created it, so both annexes can appear
            // together.
            if (taxDeclarationFields.ContainsKey("PDZ1_B_01_1"))
            {
                if (declaration.Zalaczniki == null)
                {
                    declaration.Zalaczniki = new DeklaracjaZalaczniki();
                }
                declaration.Zalaczniki.Zalacznik_CITST_A = WypelnijCITST_A();
            }
            return xmlCreator.Create(declaration);
        }

        /// <summary>
        /// A missing key leaves value null, and that null is handed to the converter, which decides
        /// what a missing field becomes.
        /// </summary>
        private T GetValue<T>(string fieldName)
        {
            string value = null;
            taxDeclarationFields.TryGetValue(fieldName, out value);
            return valueConverter.GetValue<T>(fieldName, value);
        }

        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string value = null;
            taxDeclarationFields.TryGetValue(fieldName, out value);
            return valueConverter.GetValue<T>(fieldName, value, defaultValue);
        }

        /// <summary>
        /// Looks up the full row key (for example "PDD_e_2") but passes the unindexed name
        /// ("PDD_e") to the converter, so every row of a column is converted under one field name.
        /// </summary>
        private T GetValueIndexed<T>(string fieldNameIndexed, string fieldName)
        {
            string value = null;
            taxDeclarationFields.TryGetValue(fieldNameIndexed, out value);
            return valueConverter.GetValue<T>(fieldName, value);
        }
        
        private T GetValueIndexed<T>(string fieldNameIndexed, string fieldName, T defaultValue)
        {
            string value = null;
            taxDeclarationFields.TryGetValue(fieldNameIndexed, out value);
            return valueConverter.GetValue<T>(fieldName, value, defaultValue);
        }

        private TNaglowek Naglowek()
        {
            TNaglowek naglowek = new TNaglowek();

            naglowek.KodFormularza = KodFormularza();
            // The header variant is fixed at 8, independent of any input field.
            naglowek.WariantFormularza = 8;
            naglowek.OkresOd = OkresOd();
            naglowek.OkresDo = OkresDo();
            // The office code is parsed as a TKodUS member named "Item" plus the code, for example
            // "1234" becomes "Item1234". A value already starting with "Item" is used unchanged.
            // An empty or unknown code makes Enum.Parse throw, and the empty catch leaves
            // KodUrzedu at its default.
            var value = GetValue<string>("P007", "");

            try
            {
                if (!value.StartsWith("Item"))
                {
                    value = "Item" + value;
                }
                naglowek.KodUrzedu = (TKodUS)Enum.Parse(typeof(TKodUS), value);
            }
            catch
            {
            }
            
            naglowek.CelZlozenia = CelZlozenia();

            return naglowek;
        }

        private DeklaracjaPodmiot1 Podmiot1()
        {
            DeklaracjaPodmiot1 podmiot1 = new DeklaracjaPodmiot1();
            // The identifier takes NIP from P001 and the full name from P010.
            podmiot1.OsobaNiefizyczna = IdentyfikatorOsobyNiefizycznej();

            TOsobaNiefizycznaAdresSiedziby adresSiedziby = new TOsobaNiefizycznaAdresSiedziby();

            var kodKraju = GetValue<string>("P011", "PL");

            // A missing P011 defaults to "PL". Any value starting with "PL" or containing "POLSKA"
            // gets the Polish address layout, and anything else gets the foreign one.
            if (kodKraju.StartsWith("PL") || kodKraju.Contains("POLSKA"))
            {
                adresSiedziby.Item = AdresPolski();
            }
            else
            {
                adresSiedziby.Item = AdresZagraniczny();
            }
            podmiot1.AdresSiedziby = adresSiedziby;

            return podmiot1;
        }

        private DeklaracjaPozycjeSzczegolowe PozycjeSzczegolowe()
        {
            DeklaracjaPozycjeSzczegolowe p = new DeklaracjaPozycjeSzczegolowe();
            
            // P009 defaults to 1. Convert.ToSByte accepts only -128..127, and a larger value
            // throws OverflowException, which is not caught here and leaves Construct.
            int? P_6 = GetValue<int>("P009", 1);
            if (P_6.HasValue)
            {
                p.P_9 = Convert.ToSByte(P_6.Value);
            }
            // P020 is optional. It is written as its decimal string only when the converter
            // returns a value, otherwise P_20 stays unset.
            P_6 = GetValue<int?>("P020", null);
            if (P_6.HasValue)
            {
                p.P_20 = P_6.Value.ToString();
            }
            // A missing P143 falls back to the current local date and time.
            p.P_143 = GetValue<DateTime?>("P143", DateTime.Now).Value;

            // Groups the PDD keys into rows by the number after the last underscore. Character 4
            // gives the column. For example, "PDD_d_3" gives column 'd', row 3 and unindexed name
            // "PDD_d". Rows are emitted in ascending row number. A non-numeric suffix makes
            // int.Parse throw when the query is enumerated.
            var PDEgroupedByIndex = taxDeclarationFields.Keys
                .Where(fieldName => fieldName.StartsWith("PDD"))
                .Select(fieldName => new
                {
                    fieldName = fieldName,
                    numIndex = fieldName.LastIndexOf('_')
                })
                .Select(e => new { 
                    e.fieldName,
                    e.numIndex, 
                    fieldNum = int.Parse( e.fieldName.Substring(e.numIndex + 1, e.fieldName.Length - e.numIndex - 1 ) )
                })
                .Select(e => new { 
                    e.fieldName,
                    e.numIndex,
                    e.fieldNum,
                    fieldColumn = e.fieldName[4]
                })
                .Select(e => new { 
                    e.fieldName,
                    e.numIndex,
                    e.fieldNum,
                    e.fieldColumn,
                    filedNameUnindexed = e.fieldName.Substring(0, e.numIndex) 
                })
                .GroupBy(e => e.fieldNum, e => new { Field = e.fieldName, FieldColumn = e.fieldColumn, FieldNameUnindexed = e.filedNameUnindexed } )
                .OrderBy(fieldNumGroup=> fieldNumGroup.Key)
                .Select(fieldNumGroup => fieldNumGroup.AsEnumerable());

            // The whole loop is inside the try. GroupBy reads every key on the first MoveNext, so
            // a bad key throws before any row is added and P_E ends up empty. A failure while
            // filling a row keeps the rows already added.
            List<DeklaracjaPozycjeSzczegoloweP_E> PDE = new List<DeklaracjaPozycjeSzczegoloweP_E>();
            try
            {
                foreach (var pdeLine in PDEgroupedByIndex)
                {
                    // One P_E entry is added per distinct row number, even when none of that row's
                    // keys has a recognized column letter.
                    var pozycjaE = new DeklaracjaPozycjeSzczegoloweP_E();


                    foreach (var pdeField in pdeLine)
                    {
                        switch (pdeField.FieldColumn)
                        {
                            case 'd':
                                // P_D is parsed as the TKodGminy member "Item" plus the code. An
                                // unknown code is ignored by the empty catch.
                                var pdeFieldValueD = GetValueIndexed<string>(pdeField.Field, pdeField.FieldNameUnindexed);
                                // Only a full 7-character municipality code fills P_D.
                                if (pdeFieldValueD != null && pdeFieldValueD.Length == 7)
                                {
                                    try
                                    {
                                        pozycjaE.P_D = (TKodGminy)Enum.Parse(typeof(TKodGminy), "Item" + pdeFieldValueD);
                                    }
                                    catch { }
                                }
                                break;
                            case 'e':
                                pozycjaE.P_E1 = GetValueIndexed<string>(pdeField.Field, pdeField.FieldNameUnindexed);
                                break;
                            case 'f':
                                // For keys such as "PDD_f_1_3", the last underscore splits off row
                                // 3 and leaves "PDD_f_1", which selects P_F1. Any other unindexed
                                // f name is ignored.
                                if (pdeField.FieldNameUnindexed == "PDD_f_1")
                                {
                                    pozycjaE.P_F1 = GetValueIndexed<string>(pdeField.Field, pdeField.FieldNameUnindexed);
                                }
                                else if (pdeField.FieldNameUnindexed == "PDD_f_2")
                                {
                                    pozycjaE.P_F2 = GetValueIndexed<string>(pdeField.Field, pdeField.FieldNameUnindexed);
                                }
                                break;
                            case 'g':
                                // The g column is read as a nullable int and stored as its decimal
                                // string, reusing the P_6 local from above.
                                P_6 = GetValueIndexed<int?>(pdeField.Field, pdeField.FieldNameUnindexed);
                                if (P_6.HasValue)
                                {
                                    pozycjaE.P_G = P_6.Value.ToString();
                                }
                                break;
                        }
                    }
                    PDE.Add(pozycjaE);
                }
            }
            catch { }
            p.P_E = PDE.ToArray();

            return p;
        }

        /// <summary>
        /// The annex is a fixed header plus the rows collected from the PDZ1_B keys.
        /// </summary>
        private Zalacznik_CITST_A WypelnijCITST_A()
        {
            var zalacznikCITST_A = new Zalacznik_CITST_A();

            zalacznikCITST_A.Naglowek = NaglowekCITST_A();
            zalacznikCITST_A.PozycjeSzczegolowe = PozycjeSzczegoloweCITST_A();

            return zalacznikCITST_A;
        }

        private Zalacznik_CITST_APozycjeSzczegolowe PozycjeSzczegoloweCITST_A()
        {
            var p = new Zalacznik_CITST_APozycjeSzczegolowe();

            DateTime? P_5 = default(DateTime?);

            // Uses the same grouping as the PDD rows, but the field number is the two characters
            // at index 7. For example, "PDZ1_B_05_2" gives field "05", row 2 and unindexed name
            // "PDZ1_B_05". A key shorter than nine characters makes Substring throw during
            // enumeration, which is inside the try below, so P_B1 ends up empty.
            var PDZ1_BgroupedByIndex = taxDeclarationFields.Keys
                .Where(fieldName => fieldName.StartsWith("PDZ1_B"))
                .Select(fieldName => new
                {
                    fieldName = fieldName,
                    numIndex = fieldName.LastIndexOf('_')
                })
                .Select(e => new
                {
                    e.fieldName,
                    e.numIndex,
                    fieldNum = int.Parse(e.fieldName.Substring(e.numIndex + 1, e.fieldName.Length - e.numIndex - 1))
                })
                .Select(e => new
                {
                    e.fieldName,
                    e.numIndex,
                    e.fieldNum,
                    fieldNumInForm = e.fieldName.Substring(7,2)
                })
                .Select(e => new
                {
                    e.fieldName,
                    e.numIndex,
                    e.fieldNum,
                    e.fieldNumInForm,
                    filedNameUnindexed = e.fieldName.Substring(0, e.numIndex)
                })
                .GroupBy(e => e.fieldNum, e => new { Field = e.fieldName, FieldNumInForm = e.fieldNumInForm, FieldNameUnindexed = e.filedNameUnindexed })
                .OrderBy(fieldNumGroup => fieldNumGroup.Key)
                .Select(fieldNumGroup => fieldNumGroup.AsEnumerable());

            List<Zalacznik_CITST_APozycjeSzczegoloweP_B1> PDZ1_B = new List<Zalacznik_CITST_APozycjeSzczegoloweP_B1>();
            try
            {
                foreach (var pdeLine in PDZ1_BgroupedByIndex)
                {
                    var pozycjaB = new Zalacznik_CITST_APozycjeSzczegoloweP_B1();

                    foreach (var pdeField in pdeLine)
                    {
                        // Two-character codes outside "01".."15" are skipped, though their row
                        // still produces an entry.
                        switch (pdeField.FieldNumInForm)
                        {
                            case "01":
                                pozycjaB.P_1 = GetValueIndexed<string>(pdeField.Field, pdeField.FieldNameUnindexed);
                                break;
                            case "02":
                                pozycjaB.P_2 = GetValueIndexed<string>(pdeField.Field, pdeField.FieldNameUnindexed);
                                break;
                            case "03":
                                pozycjaB.P_3 = GetValueIndexed<string>(pdeField.Field, pdeField.FieldNameUnindexed);
                                break;
                            case "04":
                                pozycjaB.P_4 = GetValueIndexed<string>(pdeField.Field, pdeField.FieldNameUnindexed);
                                break;
                            case "05":
                                // P_5Specified is set only together with a converted date, so a
                                // missing or unconvertible date leaves both unset.
                                P_5 = GetValueIndexed<DateTime?>(pdeField.Field, pdeField.FieldNameUnindexed);
                                if (P_5.HasValue)
                                {
                                    pozycjaB.P_5Specified = true;
                                    pozycjaB.P_5 = P_5.Value;
                                }
                                break;
                            case "06":
                                // The country is parsed by its plain name, with no "Item" prefix
                                // unlike the office and municipality codes. A null or unknown
                                // value makes Enum.Parse throw, and P_6A keeps its default.
                                var kodKraju = GetValueIndexed<string>(pdeField.Field, pdeField.FieldNameUnindexed);
                                try
                                {
                                    pozycjaB.P_6A = (TKodKraju)Enum.Parse(typeof(TKodKraju), kodKraju);
                                }
                                catch { }
                                break;
                            case "07":
                                pozycjaB.P_7 = GetValueIndexed<string>(pdeField.Field, pdeField.FieldNameUnindexed);
                                break;
                            case "08":
                                pozycjaB.P_8 = GetValueIndexed<string>(pdeField.Field, pdeField.FieldNameUnindexed);
                                break;
                            case "09":
                                pozycjaB.P_9 = GetValueIndexed<string>(pdeField.Field, pdeField.FieldNameUnindexed);
                                break;
                            case "10":
                                pozycjaB.P_10 = GetValueIndexed<string>(pdeField.Field, pdeField.FieldNameUnindexed);
                                break;
                            case "11":
                                pozycjaB.P_11 = GetValueIndexed<string>(pdeField.Field, pdeField.FieldNameUnindexed);
                                break;
                            case "12":
                                pozycjaB.P_12 = GetValueIndexed<string>(pdeField.Field, pdeField.FieldNameUnindexed);
                                break;
                            case "13":
                                pozycjaB.P_13 = GetValueIndexed<string>(pdeField.Field, pdeField.FieldNameUnindexed);
                                break;
                            case "14":
                                pozycjaB.P_14 = GetValueIndexed<string>(pdeField.Field, pdeField.FieldNameUnindexed);
                                break;
                            case "15":
                                pozycjaB.P_15 = GetValueIndexed<string>(pdeField.Field, pdeField.FieldNameUnindexed);
                                break;
                        }
                    }
                    PDZ1_B.Add(pozycjaB);
                }
            }
            catch { }
            p.P_B1 = PDZ1_B.ToArray();

            return p;
        }

        /// <summary>
        /// The CIT-ST/A header has constant members: a fresh form code object and variant 5.
        /// </summary>
        private TNaglowek_CITST_A NaglowekCITST_A()
        {
            return new TNaglowek_CITST_A()
            {
                KodFormularza = new TNaglowek_CITST_AKodFormularza(),
                WariantFormularza = 5,
            };
        }

        /// <summary>
        /// Most Polish address fields default to an empty string when absent. Ulica (P015) and
        /// NrLokalu (P017) use the overload without a default, so their missing value is whatever
        /// the converter makes of null.
        /// </summary>
        private TAdresPolski AdresPolski()
        {
            return new TAdresPolski()
            {
                Wojewodztwo = GetValue<string>("P012", ""),
                Powiat = GetValue<string>("P013", ""),
                Gmina = GetValue<string>("P014", ""),
                Ulica = GetValue<string>("P015"),
                NrDomu = GetValue<string>("P016", ""),
                NrLokalu = GetValue<string>("P017"),
                Miejscowosc = GetValue<string>("P018", ""),
                KodPocztowy = GetValue<string>("P019", ""),
            };
        }

        /// <summary>
        /// The foreign layout has no voivodeship, county or municipality, and only Miejscowosc gets
        /// an empty-string default.
        /// </summary>
        private TAdresZagraniczny AdresZagraniczny()
        {
            TAdresZagraniczny adres = new TAdresZagraniczny();

            // P011 is read without the "PL" default used in Podmiot1. This path is reached only
            // when that check did not match "PL" or "POLSKA".
            var p011 = GetValue<string>("P011");

            try
            {
                // A missing or unknown P011 leaves KodKraju at the enum's default member.
                adres.KodKraju = (TKodKraju)Enum.Parse(typeof(TKodKraju), p011);
            }
            catch { }

            adres.Ulica = GetValue<string>("P015");
            adres.NrDomu = GetValue<string>("P016");
            adres.NrLokalu = GetValue<string>("P017");
            adres.Miejscowosc = GetValue<string>("P018", "");
            adres.KodPocztowy = GetValue<string>("P019");

            return adres;
        }

        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            return new TIdentyfikatorOsobyNiefizycznej()
            {
                NIP = GetValue<string>("P001"),
                PelnaNazwa = GetValue<string>("P010"),

            };
        }

        private TNaglowekOkresOd OkresOd()
        {
            TNaglowekOkresOd okres = new TNaglowekOkresOd();
            // The default period start is 1 January of the previous calendar year on the local
            // clock. For example, a run in year Y gives 1 January of Y−1.
            var domyslnyOkres = new DateTime(DateTime.Now.Year - 1, 1, 1);
            okres.Value = GetValue<DateTime>("P004", domyslnyOkres);
            return okres;
        }

        private TNaglowekOkresDo OkresDo()
        {
            TNaglowekOkresDo okres = new TNaglowekOkresDo();
            // The default end is 31 December of the previous year, so the two defaults together
            // cover the whole prior year.
            var domyslnyOkres = new DateTime(DateTime.Now.Year - 1, 12, 31);
            okres.Value = GetValue<DateTime>("P005", domyslnyOkres);
            return okres;
        }

        private TNaglowekCelZlozenia CelZlozenia()
        {
            TNaglowekCelZlozenia v = new TNaglowekCelZlozenia();

            // P008 defaults to 1. A value outside the sbyte range throws in Convert.ToSByte, and
            // the catch leaves Value unset, so Construct then skips the ORD-ZU annex.
            var celZlozenia = GetValue<Int32>("P008", 1);

            try
            {
                v.Value = Convert.ToSByte(celZlozenia);
            }
            catch { }

            return v;
        }

        private TNaglowekKodFormularza KodFormularza()
        {
            return new TNaglowekKodFormularza();
        }

        private Zalacznik_ORDZU WypelnijOrdZu()
        {
            var zalacznikORDZU = new Zalacznik_ORDZU();

            zalacznikORDZU.Naglowek = NaglowekORDZU();

            // The ORD-ZU details carry only P_13, taken from PZ1013 with no default.
            zalacznikORDZU.PozycjeSzczegolowe = new Zalacznik_ORDZUPozycjeSzczegolowe();
            zalacznikORDZU.PozycjeSzczegolowe.P_13 = new Zalacznik_ORDZUPozycjeSzczegoloweP_13();
            zalacznikORDZU.PozycjeSzczegolowe.P_13.Value = GetValue<string>("PZ1013");

            return zalacznikORDZU;
        }

        /// <summary>
        /// Header constants for the ORD-ZU annex. Variant 3 must agree with the schema version set
        /// in its form code constructor.
        /// </summary>
        private TNaglowek_ORDZU NaglowekORDZU()
        {
            return new TNaglowek_ORDZU()
            {
                KodFormularza = new TNaglowek_ORDZUKodFormularza(),
                WariantFormularza = 3,
            };
        }
    }
}
