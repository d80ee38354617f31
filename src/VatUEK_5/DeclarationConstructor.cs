/*
 * Builds the VAT-UEK form as an XML document from a flat dictionary of string field values keyed
 * by form field codes. Construct stores the dictionary in an instance field, fills the header, the
 * taxpayer section and the detail section through private builders, then serializes the resulting
 * Deklaracja with XmlCreator. Every builder reads values through the GetValue helpers, so those
 * builders depend on Construct having stored the dictionary first. Many parse failures are
 * swallowed, leaving the affected element unset instead of failing the whole document.
 */
using eDeklaracje.TaxDeclarationFormContracts;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace eDeklaracje.TaxDeclarationForms.VatUEK_5
{
    /// <summary>
    /// Holds per-call state, so concurrent Construct calls on one instance would read each other's
    /// field dictionary.
    /// </summary>
    internal class DeclarationConstructor
    {
        /// <summary>
        /// Converts raw field strings into typed values using the rules of the form type given to
        /// the constructor.
        /// </summary>
        private ValueDataTypeConverter valueConverter;
        
        /// <summary>
        /// Set by each Construct call and read by every GetValue helper; it is null until the first
        /// Construct call.
        /// </summary>
        private Dictionary<string, string> taxDeclarationFields;
        /// <summary>
        /// Serializes Deklaracja objects to XmlDocument and deserializes them back.
        /// </summary>
        private XmlCreator<Deklaracja> xmlCreator;

        public DeclarationConstructor(ITaxDeclarationFormType formType)
        {
            this.valueConverter = new ValueDataTypeConverter(formType);
            this.xmlCreator = new XmlCreator<Deklaracja>(true);
        }

        /// <summary>
        /// Sections are filled in header, taxpayer, details order, and Pouczenie is always set to 1
        /// before serialization.
        /// </summary>
        public XmlDocument Construct(Dictionary<string, string> taxDeclarationFields)
        {
            this.taxDeclarationFields = taxDeclarationFields;
            Deklaracja decl = new Deklaracja();
            decl.Naglowek = Naglowek();
            decl.Podmiot1 = Podmiot1();
            decl.PozycjeSzczegolowe = PozycjeSzczegolowe();
            decl.Pouczenie = 1M;

            return xmlCreator.Create(decl);
        }

        /// <summary>
        /// Round-trips the document through Deklaracja and re-serializes only when the detail
        /// section is missing; otherwise the caller's document is returned as it was passed in.
        /// </summary>
        public XmlDocument EnsurePozycjeSzczegolowePresent(XmlDocument xmlDeclaration) {
            Deklaracja decl = xmlCreator.Create(xmlDeclaration);
            if (decl.PozycjeSzczegolowe == null) {
                decl.PozycjeSzczegolowe = new DeklaracjaPozycjeSzczegolowe();
                xmlDeclaration = xmlCreator.Create(decl);
            }
            return xmlDeclaration;
        }

        /// <summary>
        /// A missing key leaves valueString null, and the converter decides what null becomes for
        /// the requested type.
        /// </summary>
        private T GetValue<T>(string fieldName)
        {
            string valueString = null;
            taxDeclarationFields.TryGetValue(fieldName, out valueString);
            return valueConverter.GetValue<T>(fieldName, valueString);
        }

        /// <summary>
        /// Same lookup as above, but the converter is also given a fallback value for absent or
        /// unusable input.
        /// </summary>
        private T GetValue<T>(string fieldName, T defaultValue)
        {
            string valueString = null;
            taxDeclarationFields.TryGetValue(fieldName, out valueString);
            return valueConverter.GetValue<T>(fieldName, valueString, defaultValue);
        }
        /// <summary>
        /// Looks up the row-specific key, such as P_DBa_3, but converts under the base column name,
        /// such as P_DBa, so every row uses that column's conversion rules.
        /// </summary>
        private T GetValueIndexed<T>(string fieldNameIndexed, string fieldName)
        {
            string valueString = null;
            taxDeclarationFields.TryGetValue(fieldNameIndexed, out valueString);
            return valueConverter.GetValue<T>(fieldName, valueString);
        }

        private T GetValueIndexed<T>(string fieldNameIndexed, string fieldName, T defaultValue)
        {
            string valueString = null;
            taxDeclarationFields.TryGetValue(fieldNameIndexed, out valueString);
            return valueConverter.GetValue<T>(fieldName, valueString, defaultValue);
        }

        /// <summary>
        /// WariantFormularza is fixed at 5 and CelZlozenia at 1; only the period and the office
        /// code come from the fields.
        /// </summary>
        private TNaglowek Naglowek()
        {
            TNaglowek ret = new TNaglowek();
            ret.KodFormularza = KodFormularza();
            ret.WariantFormularza = (sbyte)5;
            ret.CelZlozenia = (sbyte)1;
            // The default month is the previous month, floored at 1: in March it is 2, and in
            // January 1 - 1 = 0 becomes 1.
            int? month = GetValue("P004", (int?)Math.Max(1, DateTime.Now.Month - 1));
            ret.Miesiac = Convert.ToSByte(month.Value);
            ret.Rok = GetValue("P005", DateTime.Now.Year).ToString();
            string urzadSkarbowyID = GetValue("P006", "");
            // Any failure in prefixing or Enum.Parse is swallowed, so KodUrzedu keeps its default
            // enum value.
            try {
                //old declarations did not have "Item" prefix
                if (!urzadSkarbowyID.StartsWith("Item")) {
                    // The enum member names carry an Item prefix, so a stored code 0123 is looked
                    // up as Item0123.
                    urzadSkarbowyID = "Item" + urzadSkarbowyID;
                }
                ret.KodUrzedu = (TKodUS)(Enum.Parse(typeof(TKodUS), urzadSkarbowyID));
            } catch { }

            return ret;
        }

        private DeklaracjaPodmiot1 Podmiot1()
        {
            DeklaracjaPodmiot1 ret = new DeklaracjaPodmiot1();
            // P007 selects the identifier kind and defaults to 1; any value other than 1 or 2
            // leaves Item unassigned.
            int payerType = GetValue<int>("P007", 1);
            if (payerType == 1)
            {
                ret.Item = IdentyfikatorOsobyNiefizycznej();
            }
            else if (payerType == 2)
            {
                ret.Item = IdentyfikatorOsobyFizycznej();
            }
            
            return ret;
        }

        /// <summary>
        /// Processes the four tables, with key prefixes P_D, P_N, P_U and P_C, in the same way,
        /// each inside its own try so that one bad table does not stop the others.
        /// </summary>
        private DeklaracjaPozycjeSzczegolowe PozycjeSzczegolowe()
        {
            DeklaracjaPozycjeSzczegolowe ret = new DeklaracjaPozycjeSzczegolowe();

            try {
                // Parses each key such as P_DBa_2: the row number is the text after the last
                // underscore, 2, and the column is the two characters from index 3, Ba. Cells are
                // grouped by row number and the groups are ordered ascending.
                var fieldNumberedCells_D = taxDeclarationFields.Keys.Where(fieldName => fieldName.StartsWith("P_D"))
                    .Select(fieldName => new { fieldName, numIndex = fieldName.LastIndexOf('_') })
                    .Select(e => new { e, fieldNum = Int32.Parse(e.fieldName.Substring(e.numIndex + 1, e.fieldName.Length - e.numIndex - 1)) })
                    .Select(e => new { e, fieldColumn = e.e.fieldName.Substring(3, 2) })
                    .GroupBy(e => e.e.fieldNum, e => new { Field = e.e.e.fieldName, FieldColumn = e.fieldColumn })
                    .OrderBy(fieldNumGroup => fieldNumGroup.Key).Select(fieldNumGroup => fieldNumGroup.AsEnumerable());

                // One record per distinct row number, so gaps in numbering such as rows 1 and 4
                // produce two consecutive records, not empty ones.
                var decl_Grupa1_Records = new List<DeklaracjaPozycjeSzczegoloweGrupa1>();
                // The query runs lazily here, so a key with a non-numeric suffix throws during
                // enumeration; the catch then skips assigning Grupa1, while no matching keys
                // yields an empty array.
                foreach (var row in fieldNumberedCells_D) {
                    DeklaracjaPozycjeSzczegoloweGrupa1 decl_Grupa1_Record = new DeklaracjaPozycjeSzczegoloweGrupa1();
                    foreach (var cell in row) {
                        String cellColumn = cell.FieldColumn;
                        switch (cellColumn) {
                            // An unparsable country code is swallowed, leaving P_DBa unset and its
                            // Specified flag unset, so the serializer omits that element.
                            case "Ba": String temp_P_DBa = GetValueIndexed<string>(cell.Field, "P_DBa"); try { decl_Grupa1_Record.P_DBa = (TKodKrajuUE)(Enum.Parse(typeof(TKodKrajuUE), temp_P_DBa)); decl_Grupa1_Record.P_DBaSpecified = true; } catch { } break;
                            case "Bb": decl_Grupa1_Record.P_DBb = GetValueIndexed<string>(cell.Field, "P_DBb"); break;
                            case "Bc": decl_Grupa1_Record.P_DBc = GetValueIndexed<decimal>(cell.Field, "P_DBc").ToString(); break;
                            // The Specified flag must be set alongside the value, or the
                            // serializer omits the element; the int is narrowed to sbyte by the
                            // cast.
                            case "Bd": decl_Grupa1_Record.P_DBd = (sbyte)GetValueIndexed<int>(cell.Field, "P_DBd"); decl_Grupa1_Record.P_DBdSpecified = true; break;
                            case "Ja": String temp_P_DJa = GetValueIndexed<string>(cell.Field, "P_DJa"); try { decl_Grupa1_Record.P_DJa = (TKodKrajuUE)(Enum.Parse(typeof(TKodKrajuUE), temp_P_DJa)); decl_Grupa1_Record.P_DJaSpecified = true; } catch { } break;
                            case "Jb": decl_Grupa1_Record.P_DJb = GetValueIndexed<string>(cell.Field, "P_DJb"); break;
                            case "Jc": decl_Grupa1_Record.P_DJc = GetValueIndexed<decimal>(cell.Field, "P_DJc").ToString(); break;
                            case "Jd": decl_Grupa1_Record.P_DJd = (sbyte)GetValueIndexed<int>(cell.Field, "P_DJd"); decl_Grupa1_Record.P_DJdSpecified = true; break;
                        }
                    }
                    decl_Grupa1_Records.Add(decl_Grupa1_Record);
                }
                // Assigned only after every row has been built, so a failure midway leaves Grupa1
                // unassigned instead of partial.
                ret.Grupa1 = decl_Grupa1_Records.ToArray();
            } catch { }

            try {
                // Same row and column parsing as the first table, for keys starting with P_N.
                var fieldNumberedCells_N = taxDeclarationFields.Keys.Where(fieldName => fieldName.StartsWith("P_N"))
                    .Select(fieldName => new { fieldName, numIndex = fieldName.LastIndexOf('_') })
                    .Select(e => new { e, fieldNum = Int32.Parse(e.fieldName.Substring(e.numIndex + 1, e.fieldName.Length - e.numIndex - 1)) })
                    .Select(e => new { e, fieldColumn = e.e.fieldName.Substring(3, 2) })
                    .GroupBy(e => e.e.fieldNum, e => new { Field = e.e.e.fieldName, FieldColumn = e.fieldColumn })
                    .OrderBy(fieldNumGroup => fieldNumGroup.Key).Select(fieldNumGroup => fieldNumGroup.AsEnumerable());

                var decl_Grupa2_Records = new List<DeklaracjaPozycjeSzczegoloweGrupa2>();
                foreach (var row in fieldNumberedCells_N) {
                    DeklaracjaPozycjeSzczegoloweGrupa2 decl_Grupa2_Record = new DeklaracjaPozycjeSzczegoloweGrupa2();
                    foreach (var cell in row) {
                        var cellColumn = cell.FieldColumn;
                        switch (cellColumn) {
                            case "Ba": String temp_P_NBa = GetValueIndexed<string>(cell.Field, "P_NBa"); try { decl_Grupa2_Record.P_NBa = (TKodKrajuUE)(Enum.Parse(typeof(TKodKrajuUE), temp_P_NBa)); decl_Grupa2_Record.P_NBaSpecified = true; } catch { } break;
                            case "Bb": decl_Grupa2_Record.P_NBb = GetValueIndexed<string>(cell.Field, "P_NBb"); break;
                            case "Bc": decl_Grupa2_Record.P_NBc = GetValueIndexed<decimal>(cell.Field, "P_NBc").ToString(); break;
                            case "Bd": decl_Grupa2_Record.P_NBd = (sbyte)GetValueIndexed<int>(cell.Field, "P_NBd"); decl_Grupa2_Record.P_NBdSpecified = true; break;
                            case "Ja": String temp_P_NJa = GetValueIndexed<string>(cell.Field, "P_NJa"); try { decl_Grupa2_Record.P_NJa = (TKodKrajuUE)(Enum.Parse(typeof(TKodKrajuUE), temp_P_NJa)); decl_Grupa2_Record.P_NJaSpecified = true; } catch { } break;
                            case "Jb": decl_Grupa2_Record.P_NJb = GetValueIndexed<string>(cell.Field, "P_NJb"); break;
                            case "Jc": decl_Grupa2_Record.P_NJc = GetValueIndexed<decimal>(cell.Field, "P_NJc").ToString(); break;
                            case "Jd": decl_Grupa2_Record.P_NJd = (sbyte)GetValueIndexed<int>(cell.Field, "P_NJd"); decl_Grupa2_Record.P_NJdSpecified = true; break;
                        }
                    }
                    decl_Grupa2_Records.Add(decl_Grupa2_Record);
                }
                // Assigned only when every P_N row has been built without an uncaught exception.
                ret.Grupa2 = decl_Grupa2_Records.ToArray();
            } catch { }

            try {
                // Same parsing for keys starting with P_U; this table has no Bd or Jd columns.
                var fieldNumberedCells_U = taxDeclarationFields.Keys.Where(fieldName => fieldName.StartsWith("P_U"))
                    .Select(fieldName => new { fieldName, numIndex = fieldName.LastIndexOf('_') })
                    .Select(e => new { e, fieldNum = Int32.Parse(e.fieldName.Substring(e.numIndex + 1, e.fieldName.Length - e.numIndex - 1)) })
                    .Select(e => new { e, fieldColumn = e.e.fieldName.Substring(3, 2) })
                    .GroupBy(e => e.e.fieldNum, e => new { Field = e.e.e.fieldName, FieldColumn = e.fieldColumn })
                    .OrderBy(fieldNumGroup => fieldNumGroup.Key).Select(fieldNumGroup => fieldNumGroup.AsEnumerable());

                var decl_Grupa3_Records = new List<DeklaracjaPozycjeSzczegoloweGrupa3>();
                foreach (var row in fieldNumberedCells_U) {
                    DeklaracjaPozycjeSzczegoloweGrupa3 decl_Grupa3_Record = new DeklaracjaPozycjeSzczegoloweGrupa3();
                    foreach (var cell in row) {
                        var cellColumn = cell.FieldColumn;
                        // Keys for columns not listed in this switch are read by the query but
                        // produce no value in the record.
                        switch (cellColumn) {
                            case "Ba": String temp_P_UBa = GetValueIndexed<string>(cell.Field, "P_UBa"); try { decl_Grupa3_Record.P_UBa = (TKodKrajuUE)(Enum.Parse(typeof(TKodKrajuUE), temp_P_UBa)); decl_Grupa3_Record.P_UBaSpecified = true; } catch { } break;
                            case "Bb": decl_Grupa3_Record.P_UBb = GetValueIndexed<string>(cell.Field, "P_UBb"); break;
                            case "Bc": decl_Grupa3_Record.P_UBc = GetValueIndexed<decimal>(cell.Field, "P_UBc").ToString(); break;
                            case "Ja": String temp_P_UJa = GetValueIndexed<string>(cell.Field, "P_UJa"); try { decl_Grupa3_Record.P_UJa = (TKodKrajuUE)(Enum.Parse(typeof(TKodKrajuUE), temp_P_UJa)); decl_Grupa3_Record.P_UJaSpecified = true; } catch { } break;
                            case "Jb": decl_Grupa3_Record.P_UJb = GetValueIndexed<string>(cell.Field, "P_UJb"); break;
                            case "Jc": decl_Grupa3_Record.P_UJc = GetValueIndexed<decimal>(cell.Field, "P_UJc").ToString(); break;
                        }
                    }
                    decl_Grupa3_Records.Add(decl_Grupa3_Record);
                }
                ret.Grupa3 = decl_Grupa3_Records.ToArray();
            } catch { }

            try {
                // Same parsing for keys starting with P_C.
                var fieldNumberedCells_C = taxDeclarationFields.Keys.Where(fieldName => fieldName.StartsWith("P_C"))
                    .Select(fieldName => new { fieldName, numIndex = fieldName.LastIndexOf('_') })
                    .Select(e => new { e, fieldNum = Int32.Parse(e.fieldName.Substring(e.numIndex + 1, e.fieldName.Length - e.numIndex - 1)) })
                    .Select(e => new { e, fieldColumn = e.e.fieldName.Substring(3, 2) })
                    .GroupBy(e => e.e.fieldNum, e => new { Field = e.e.e.fieldName, FieldColumn = e.fieldColumn })
                    .OrderBy(fieldNumGroup => fieldNumGroup.Key).Select(fieldNumGroup => fieldNumGroup.AsEnumerable());

                var decl_Grupa4_Records = new List<DeklaracjaPozycjeSzczegoloweGrupa4>();
                foreach (var row in fieldNumberedCells_C) {
                    DeklaracjaPozycjeSzczegoloweGrupa4 decl_Grupa4_Record = new DeklaracjaPozycjeSzczegoloweGrupa4();
                    foreach (var cell in row) {
                        var cellColumn = cell.FieldColumn;
                        switch (cellColumn) {
                            case "Ba": String temp_P_CBa = GetValueIndexed<string>(cell.Field, "P_CBa"); try { decl_Grupa4_Record.P_CBa = (TKodKrajuUE)(Enum.Parse(typeof(TKodKrajuUE), temp_P_CBa)); decl_Grupa4_Record.P_CBaSpecified = true; } catch { } break;
                            case "Bb": decl_Grupa4_Record.P_CBb = GetValueIndexed<string>(cell.Field, "P_CBb"); break;
                            // Bc and Bd both write Item, as a string or an sbyte, so when a row
                            // has both cells the one enumerated later overwrites the other.
                            case "Bc": decl_Grupa4_Record.Item = GetValueIndexed<string>(cell.Field, "P_CBc"); break;
                            case "Bd": decl_Grupa4_Record.Item = (sbyte)GetValueIndexed<int>(cell.Field, "P_CBd"); break;
                            case "Ja": String temp_P_CJa = GetValueIndexed<string>(cell.Field, "P_CJa"); try { decl_Grupa4_Record.P_CJa = (TKodKrajuUE)(Enum.Parse(typeof(TKodKrajuUE), temp_P_CJa)); decl_Grupa4_Record.P_CJaSpecified = true; } catch { } break;
                            case "Jb": decl_Grupa4_Record.P_CJb = GetValueIndexed<string>(cell.Field, "P_CJb"); break;
                            // Jc and Jd share Item1 in the same way as Bc and Bd share Item.
                            case "Jc": decl_Grupa4_Record.Item1 = GetValueIndexed<string>(cell.Field, "P_CJc"); break;
                            case "Jd": decl_Grupa4_Record.Item1 = (sbyte)GetValueIndexed<int>(cell.Field, "P_CJd"); break;
                        }
                    }
                    decl_Grupa4_Records.Add(decl_Grupa4_Record);
                }
                // Assigned only when every P_C row has been built without an uncaught exception.
                ret.Grupa4 = decl_Grupa4_Records.ToArray();
            } catch { }

            return ret;
        }

        /// <summary>
        /// Reads the natural-person identifier: tax number from P001, then surname, first name and
        /// birth date from the P008 subfields.
        /// </summary>
        private TIdentyfikatorOsobyFizycznej2 IdentyfikatorOsobyFizycznej()
        {
            TIdentyfikatorOsobyFizycznej2 ret = new TIdentyfikatorOsobyFizycznej2();
            ret.NIP = GetValue<string>("P001");
            ret.Nazwisko = GetValue<string>("P008_1");
            ret.ImiePierwsze = GetValue<string>("P008_2");
            ret.DataUrodzenia = GetValue<DateTime>("P008_3");
            return ret;
        }

        /// <summary>
        /// The full name from P008 is replaced by P008_1 when P008_1 is non-empty, so either key
        /// can carry the organisation name.
        /// </summary>
        private TIdentyfikatorOsobyNiefizycznej1 IdentyfikatorOsobyNiefizycznej()
        {
            TIdentyfikatorOsobyNiefizycznej1 ret = new TIdentyfikatorOsobyNiefizycznej1();
            ret.NIP = GetValue<string>("P001");
            ret.PelnaNazwa = GetValue<string>("P008");
            string P_Pelna_Nazwa = GetValue<string>("P008_1");
            if (!string.IsNullOrEmpty(P_Pelna_Nazwa))
                ret.PelnaNazwa = P_Pelna_Nazwa;

            return ret;
        }

        /// <summary>
        /// The new instance gets its system code and schema version attributes from its own
        /// constructor, while its Value stays at the enum default.
        /// </summary>
        private TNaglowekKodFormularza KodFormularza()
        {
            return new TNaglowekKodFormularza();
        }
    }
}
