/*
 * Builds a VAT-UEK declaration object from a flat dictionary of field names to string values, then
 * serializes it to XML through XmlCreator. Construct stores the dictionary in a field and fills
 * the header, the subject and the detail positions in turn. Each of these reads values through the
 * GetValue helpers, which look up the key and pass the raw string to ValueDataTypeConverter for
 * typing and defaults. Detail rows are found by key pattern: keys starting with P_D, P_N or P_U
 * are grouped by their trailing number into Grupa1, Grupa2 or Grupa3 rows.
 * EnsurePozycjeSzczegolowePresent reads an existing XML document back and adds an empty detail
 * section when it is missing.
 */
using eDeklaracje.TaxDeclarationFormContracts;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using eDeklaracje.TaxDeclarationForms.VatUEK_4;

namespace eDeklaracje.TaxDeclarationForms.VatUEK_4
{
    class DeclarationConstructor
    {
        private ValueDataTypeConverter valueConverter;
        /// <summary>
        /// Replaced by every Construct call and read by all GetValue helpers. It is null until
        /// Construct runs, so the private builders only work when reached through Construct.
        /// </summary>
        private Dictionary<String, String> taxDeclarationFields;
        private XmlCreator<Deklaracja> xmlCreator;

        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            this.valueConverter = new ValueDataTypeConverter(formType);
            this.xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        /// <summary>
        /// The header, subject and detail sections are each built independently from the stored
        /// dictionary, and the finished object is serialized in one step. Pouczenie is always set
        /// to 1.
        /// </summary>
        public XmlDocument Construct(Dictionary<String, String> taxDeclarationFields)
        {
            this.taxDeclarationFields = taxDeclarationFields;
            Deklaracja declaration = new Deklaracja();
            declaration.Naglowek = this.Naglowek();
            declaration.Podmiot1 = this.Podmiot1();
            declaration.PozycjeSzczegolowe = this.PozycjeSzczegolowe();
            declaration.Pouczenie = 1;
            return this.xmlCreator.Create(declaration);
        }

        /// <summary>
        /// Deserializes the document into a Deklaracja. Only when PozycjeSzczegolowe is null does
        /// it serialize again with an empty section. Otherwise the same XmlDocument instance that
        /// was passed in is returned.
        /// </summary>
        public XmlDocument EnsurePozycjeSzczegolowePresent(XmlDocument xmlDeclaration)
        {
            var declaration = this.xmlCreator.Create(xmlDeclaration);
            if (declaration.PozycjeSzczegolowe == null)
            {
                declaration.PozycjeSzczegolowe = new PozycjeSzczegolowe();
                xmlDeclaration = this.xmlCreator.Create(declaration);
            }
            return xmlDeclaration;
        }

        /// <summary>
        /// A missing key leaves fieldValue null, and the converter decides what null becomes. The
        /// same name serves both as the dictionary key and as the converter's lookup for the
        /// field's type rules.
        /// </summary>
        private T GetValue<T>(String fieldName)
        {
            String fieldValue = null;
            this.taxDeclarationFields.TryGetValue(fieldName, out fieldValue);
            return this.valueConverter.GetValue<T>(fieldName, fieldValue);
        }

        private T GetValue<T>(String fieldName, T defaultValue)
        {
            String fieldValue = null;
            this.taxDeclarationFields.TryGetValue(fieldName, out fieldValue);
            return this.valueConverter.GetValue<T>(fieldName, fieldValue, defaultValue);
        }

        /// <summary>
        /// Looks up the row-specific key, such as P_DBb_3, but passes the bare column name, such as
        /// P_DBb, to the converter. Conversion rules are therefore defined per column, not per row.
        /// </summary>
        private T GetValueIndexed<T>(string fieldNameIndexed, String fieldName)
        {
            String fieldValue = null;
            this.taxDeclarationFields.TryGetValue(fieldNameIndexed, out fieldValue);
            return this.valueConverter.GetValue<T>(fieldName, fieldValue);
        }

        private T GetValueIndexed<T>(string fieldNameIndexed, String fieldName, T defaultValue)
        {
            String fieldValue = null;
            this.taxDeclarationFields.TryGetValue(fieldNameIndexed, out fieldValue);
            return this.valueConverter.GetValue<T>(fieldName, fieldValue, defaultValue);
        }

        private TNaglowek Naglowek()
        {
            TNaglowek naglowek = new TNaglowek();
            naglowek.KodFormularza = this.KodFormularza();
            // Form variant and submission purpose are fixed here and not read from the dictionary.
            naglowek.WariantFormularza = 4;
            naglowek.CelZlozenia = 1;

            // The default is the previous month, computed from the clock. In March it is 2. In
            // January Math.Max turns 0 into 1, while the year default below stays the current
            // year. A value outside the sbyte range makes Convert.ToSByte throw an
            // OverflowException.
            int? param_p004 = GetValue<int?>("P004", Math.Max(1, DateTime.Now.Month - 1));
            naglowek.Miesiac = Convert.ToSByte(param_p004.Value);

            // The type is inferred from the int default, and the year is stored as text because
            // Rok is serialized as gYear.
            naglowek.Rok = GetValue("P005", DateTime.Now.Year).ToString();

            var p006 = GetValue("P006", "");
            try
            {
                // TKodUS member names carry an "Item" prefix, so a bare code such as 1234 is
                // turned into Item1234 before parsing. Any failure, including a null value or an
                // unknown code, is swallowed, and KodUrzedu then keeps the enum's default member.
                if (!p006.StartsWith("Item")) { p006 = "Item" + p006; }

                naglowek.KodUrzedu =
                    (TKodUS)Enum.Parse(typeof(TKodUS), p006);
            }
            catch
            {

            }

            return naglowek;
        }

        private DeklaracjaPodmiot1 Podmiot1()
        {
            DeklaracjaPodmiot1 podmiot1 = new DeklaracjaPodmiot1();
            // P007 chooses the subject kind: 1, the default, for the non-natural-person identifier
            // and 2 for the natural-person one. Any other value leaves Item null.
            int p007 = this.GetValue<int>("P007", 1);
            if (p007 == 1)
            {
                podmiot1.Item = this.IdentyfikatorOsobyNiefizycznej();
            }
            else if (p007 == 2)
            {
                podmiot1.Item = this.IdentyfikatorOsobyFizycznej();
            }
            return podmiot1;
        }

        private PozycjeSzczegolowe PozycjeSzczegolowe()
        {
            var pozyeSzczeg = new PozycjeSzczegolowe();

            try
            {
                // For a key such as P_DBa_3, the text after the last underscore gives row 3 and
                // the two characters after "P_D" give column Ba. Rows come out in ascending
                // number, and gaps in the numbering create no empty rows. Every P_D key must have
                // at least five characters and end in _ followed by a number. Otherwise
                // Int32.Parse or Substring throws while the query runs, the catch below swallows
                // it, and Grupa1 stays null.
                var fieldGroupsD =
                    from fieldName in taxDeclarationFields.Keys
                    where fieldName.StartsWith("P_D")
                    let numIndex = fieldName.LastIndexOf('_')
                    let fieldNum = Int32.Parse(fieldName.Substring(numIndex + 1, fieldName.Length - numIndex - 1))
                    let fieldColumn = fieldName.Substring(3, 2)
                    group new { Field = fieldName, FieldColumn = fieldColumn } by fieldNum into fieldNumGroup
                    orderby fieldNumGroup.Key
                    select fieldNumGroup.AsEnumerable();

                var listGrupa1 = new List<Grupa1>();

                // The deferred query first runs here, so parse errors in keys surface inside this
                // loop.
                foreach (var fieldNameGroup in fieldGroupsD)
                {
                    var grupa = new Grupa1();
                    foreach (var fieldName in fieldNameGroup)
                    {
                        switch (fieldName.FieldColumn)
                        {
                            // The country code must match a TKodKrajuUE member name. When parsing
                            // fails, the Specified flag stays false and XmlSerializer omits the
                            // element for this row.
                            case "Ba":
                                string kd_kraju = GetValueIndexed<string>(fieldName.Field, "P_DBa");
                                try
                                {
                                    grupa.P_DBa = (TKodKrajuUE)Enum.Parse(typeof(TKodKrajuUE), kd_kraju);
                                    grupa.P_DBaSpecified = true;
                                }
                                catch { }
                                break;
                            case "Bb":
                                grupa.P_DBb = GetValueIndexed<string>(fieldName.Field, "P_DBb");
                                break;
                            case "Bc":
                                // The converted decimal is written as text because the XML element
                                // is typed integer but held as a string property.
                                grupa.P_DBc = GetValueIndexed<decimal>(fieldName.Field, "P_DBc").ToString();
                                break;
                            case "Bd":
                                // The cast is unchecked by default, so a value outside -128..127
                                // wraps; for example, 200 becomes -56. Setting the Specified flag
                                // makes the element always serialize once the key is present.
                                grupa.P_DBd = (sbyte)GetValueIndexed<int>(fieldName.Field, "P_DBd");
                                grupa.P_DBdSpecified = true;
                                break;
                            case "Ja":
                                string kd_jkupp = GetValueIndexed<string>(fieldName.Field, "P_DJa");
                                try
                                {
                                    grupa.P_DJa = (TKodKrajuUE)Enum.Parse(typeof(TKodKrajuUE), kd_jkupp);
                                    grupa.P_DJaSpecified = true;
                                }
                                catch { }
                                break;
                            case "Jb":
                                grupa.P_DJb = GetValueIndexed<string>(fieldName.Field, "P_DJb");
                                break;
                            case "Jc":
                                grupa.P_DJc = GetValueIndexed<decimal>(fieldName.Field, "P_DJc").ToString();
                                break;
                            case "Jd":
                                grupa.P_DJd = (sbyte)GetValueIndexed<int>(fieldName.Field, "P_DJd");
                                grupa.P_DJdSpecified = true;
                                break;
                            // Columns not listed here are ignored without an error.
                            default:
                                break;
                        }
                    }

                    // Every row number gets a row, even when none of its columns matched. That row
                    // then holds only default values.
                    listGrupa1.Add(grupa);
                }

                pozyeSzczeg.Grupa1 = listGrupa1.ToArray();


            }
            catch
            {
            }

            // Same scheme as the P_D block, applied to P_N keys and Grupa2. It sits in its own
            // try, so a failure in one group leaves the other groups intact.
            try
            {
                var fieldGroupsN =
                    from fieldName in taxDeclarationFields.Keys
                    where fieldName.StartsWith("P_N")
                    let numIndex = fieldName.LastIndexOf('_')
                    let fieldNum = Int32.Parse(fieldName.Substring(numIndex + 1, fieldName.Length - numIndex - 1))
                    let fieldColumn = fieldName.Substring(3, 2)
                    group new { Field = fieldName, FieldColumn = fieldColumn } by fieldNum into fieldNumGroup
                    orderby fieldNumGroup.Key
                    select fieldNumGroup.AsEnumerable();
                var listGrupa2 = new List<Grupa2>();

                foreach (var fieldNameGroup in fieldGroupsN)
                {
                    var grupa = new Grupa2();
                    foreach (var fieldName in fieldNameGroup)
                    {
                        switch (fieldName.FieldColumn)
                        {
                            case "Ba":
                                string kd_kraju = GetValueIndexed<string>(fieldName.Field, "P_NBa");
                                try
                                {
                                    grupa.P_NBa = (TKodKrajuUE)Enum.Parse(typeof(TKodKrajuUE), kd_kraju);
                                    grupa.P_NBaSpecified = true;
                                }
                                catch { }
                                break;
                            case "Bb":
                                grupa.P_NBb = GetValueIndexed<string>(fieldName.Field, "P_NBb");
                                break;
                            case "Bc":
                                grupa.P_NBc = GetValueIndexed<decimal>(fieldName.Field, "P_NBc").ToString();
                                break;
                            case "Bd":
                                grupa.P_NBd = (sbyte)GetValueIndexed<int>(fieldName.Field, "P_NBd");
                                grupa.P_NBdSpecified = true;
                                break;
                            case "Ja":
                                string kd_jkupp = GetValueIndexed<string>(fieldName.Field, "P_NJa");
                                try
                                {
                                    grupa.P_NJa = (TKodKrajuUE)Enum.Parse(typeof(TKodKrajuUE), kd_jkupp);
                                    grupa.P_NJaSpecified = true;
                                }
                                catch { }
                                break;
                            case "Jb":
                                grupa.P_NJb = GetValueIndexed<string>(fieldName.Field, "P_NJb");
                                break;
                            case "Jc":
                                grupa.P_NJc = GetValueIndexed<decimal>(fieldName.Field, "P_NJc").ToString();
                                break;
                            case "Jd":
                                grupa.P_NJd = (sbyte)GetValueIndexed<int>(fieldName.Field, "P_NJd");
                                grupa.P_NJdSpecified = true;
                                break;
                            default:
                                break;
                        }
                    }

                    listGrupa2.Add(grupa);
                }

                pozyeSzczeg.Grupa2 = listGrupa2.ToArray();


            }
            catch
            {
            }

            // Same scheme for P_U keys and Grupa3. This group has no Bd or Jd columns, so such
            // keys reach the default branch and are ignored.
            try
            {
                var fieldGroupsU =
                    from fieldName in taxDeclarationFields.Keys
                    where fieldName.StartsWith("P_U")
                    let numIndex = fieldName.LastIndexOf('_')
                    let fieldNum = Int32.Parse(fieldName.Substring(numIndex + 1, fieldName.Length - numIndex - 1))
                    let fieldColumn = fieldName.Substring(3, 2)
                    group new { Field = fieldName, FieldColumn = fieldColumn } by fieldNum into fieldNumGroup
                    orderby fieldNumGroup.Key
                    select fieldNumGroup.AsEnumerable();
                var listGrupa3 = new List<Grupa3>();

                foreach (var fieldNameGroup in fieldGroupsU)
                {
                    var grupa = new Grupa3();
                    foreach (var fieldName in fieldNameGroup)
                    {
                        switch (fieldName.FieldColumn)
                        {
                            case "Ba":
                                string kd_kraju = GetValueIndexed<string>(fieldName.Field, "P_UBa");
                                try
                                {
                                    grupa.P_UBa = (TKodKrajuUE)Enum.Parse(typeof(TKodKrajuUE), kd_kraju);
                                    grupa.P_UBaSpecified = true;
                                }
                                catch { }
                                break;
                            case "Bb":
                                grupa.P_UBb = GetValueIndexed<string>(fieldName.Field, "P_UBb");
                                break;
                            case "Bc":
                                grupa.P_UBc = GetValueIndexed<decimal>(fieldName.Field, "P_UBc").ToString();
                                break;
                            case "Ja":
                                string kd_jkupp = GetValueIndexed<string>(fieldName.Field, "P_UJa");
                                try
                                {
                                    grupa.P_UJa = (TKodKrajuUE)Enum.Parse(typeof(TKodKrajuUE), kd_jkupp);
                                    grupa.P_UJaSpecified = true;
                                }
                                catch { }
                                break;
                            case "Jb":
                                grupa.P_UJb = GetValueIndexed<string>(fieldName.Field, "P_UJb");
                                break;
                            case "Jc":
                                grupa.P_UJc = GetValueIndexed<decimal>(fieldName.Field, "P_UJc").ToString();
                                break;

                            default:
                                break;
                        }
                    }

                    listGrupa3.Add(grupa);
                }

                pozyeSzczeg.Grupa3 = listGrupa3.ToArray();


            }
            catch
            {
            }

            return pozyeSzczeg;
        }

        /// <summary>
        /// Used when P007 is 2. Here P008_1 and P008_2 hold the surname and the first name, and
        /// P008_3 is converted to a DateTime.
        /// </summary>
        private TIdentyfikatorOsobyFizycznej2 IdentyfikatorOsobyFizycznej()
        {
            return new TIdentyfikatorOsobyFizycznej2()
            {
                NIP = this.GetValue<string>("P001"),
                Nazwisko = this.GetValue<string>("P008_1"),
                ImiePierwsze = this.GetValue<string>("P008_2"),
                DataUrodzenia = this.GetValue<DateTime>("P008_3")
            };
        }

        /// <summary>
        /// Used when P007 is 1. The same keys P008_1 and P008_2 are read with a different meaning
        /// than in the natural-person case.
        /// </summary>
        private TIdentyfikatorOsobyNiefizycznej IdentyfikatorOsobyNiefizycznej()
        {
            TIdentyfikatorOsobyNiefizycznej podmiot1 = new TIdentyfikatorOsobyNiefizycznej();

            podmiot1.NIP = this.GetValue<string>("P001");
            podmiot1.PelnaNazwa = this.GetValue<string>("P008");

            // A non-empty P008_1 overrides the full name taken from P008.
            string osoba1 = this.GetValue<string>("P008_1");
            if (!String.IsNullOrEmpty(osoba1))
            {
                podmiot1.PelnaNazwa = osoba1;
            }

            string osoba2 = this.GetValue<string>("P008_2");
            if (!String.IsNullOrEmpty(osoba2))
            {
                // Hyphens are removed, so 123-456-789 becomes 123456789. A null or empty value is
                // stored unchanged.
                osoba2 = osoba2.Replace("-", "");
            }
            podmiot1.REGON = osoba2;


            return podmiot1;
        }

        /// <summary>
        /// The TNaglowekKodFormularza constructor presets the kodSystemowy and wersjaSchemy
        /// attributes. Value is left at the enum's default member.
        /// </summary>
        private TNaglowekKodFormularza KodFormularza()
        {
            return new TNaglowekKodFormularza();
        }

    }
}
